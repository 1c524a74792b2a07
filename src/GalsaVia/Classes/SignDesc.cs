/*
 * Each instance holds separate settings for up to four sign strings, a digital flag and a
 * description, each behind a plain get/set property with no checks.
 */
namespace ValdaLor.Classes
{
    public class SignDesc
    {
        /// <summary>
        /// Both flags start false and SignCount starts at 0, while the four sign strings and Desc
        /// stay null until set.
        /// </summary>
        private bool signEnable = false;
        /// <summary>
        /// SignCount is not tied to Sign1 through Sign4, so setting it neither fills nor clears any
        /// of them, and any int is accepted.
        /// </summary>
        private int signCount = 0;
        private string sign1;
        private string sign2;
        private string sign3;
        private string sign4;
        private bool signDigitalEnable = false;
        /// <summary>
        /// DescEnable and Desc are independent, so Desc keeps its text while the flag is false.
        /// </summary>
        private bool descEnable = false;
        private string desc;

        public bool SignEnable
        {
            get { return signEnable; }
            set { signEnable = value; }
        }

        public int SignCount
        {
            get { return signCount; }
            set { signCount = value; }
        }

        public string Sign1
        {
            get { return sign1; }
            set { sign1 = value; }
        }

        public string Sign2
        {
            get { return sign2; }
            set { sign2 = value; }
        }
        
        public string Sign3
        {
            get { return sign3; }
            set { sign3 = value; }
        }

        public string Sign4
        {
            get { return sign4; }
            set { sign4 = value; }
        }

        public bool SignDigitalEnable
        {
            get { return signDigitalEnable; }
            set { signDigitalEnable = value; }
        }

        public bool DescEnable
        {
            get { return descEnable; }
            set { descEnable = value; }
        }

        public string Desc
        {
            get { return desc; }
            set { desc = value; }
        }
    }
}
