using System;
using System.Data;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace GalsaVia.About
{
    // This copy of the program: its version, this machine's system id, the customer code and the licence's state.
    public partial class ProfileForm : LocalForm
    {
        public ProfileForm()
        {
            InitializeComponent();
        }

        private void ProfileForm_Load(object sender, EventArgs e)
        {
            lblName.Text = Spec.SoftwareNameFa;
            lblVersion.Text = "نسخه: " + Spec.AssemblyVersion;
            string systemId;
            try
            {
                systemId = License.GetKey();
            }
            catch
            {
                systemId = "";
            }
            lblSystemId.Text = "شناسه سیستم: " + systemId;
            lblCustomerCode.Text = "کد مشتری: " + CustomerCode();
            lblState.Text = "وضعیت: " + (LicenseInfo.StoredActivation() == License.AL.Activated ? "فعال شده" : "فعال نشده");
        }

        // The customer code the activation saved (F_HELPDATA, row 4).
        private static string CustomerCode()
        {
            bool wasClosed = Db.DbSoftLocal.State != ConnectionState.Open;
            try
            {
                if (wasClosed)
                    Db.DbSoftLocal.Open();
                object o = new OleDbCommand("SELECT qadate FROM F_HELPDATA WHERE ID = 4", Db.DbSoftLocal).ExecuteScalar();
                return o == null || o == DBNull.Value ? "" : o.ToString();
            }
            catch
            {
                return "";
            }
            finally
            {
                if (wasClosed && Db.DbSoftLocal.State == ConnectionState.Open)
                    Db.DbSoftLocal.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
