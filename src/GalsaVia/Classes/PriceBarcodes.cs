/*
 * Keeps one shared set of price barcode settings in static fields, so every caller reads and
 * writes the same values without locking. Each property only gets or sets its backing field, and
 * nothing checks the values or ties them to each other.
 */
namespace ValdaLor.Classes
{
    public static class PriceBarcodes
    {
        /// <summary>
        /// Starts false, so price barcodes stay off until a caller sets PriceBarcodeEnable.
        /// </summary>
        private static bool priceBarcodeEnable = false;
        private static int productID;
        private static double productAmount;
        /// <summary>
        /// The three counts are stored exactly as given, with nothing checking that they are
        /// non-negative or that they agree with each other.
        /// </summary>
        private static int barcodePreCount;
        private static int barcodeCount;
        private static int barcodePostCount;
        public static bool PriceBarcodeEnable
        {
            get
            {
                return priceBarcodeEnable;
            }
            set
            {
                priceBarcodeEnable = value;
            }
        }
        public static int ProductID
        {
            get
            {
                return productID;
            }
            set
            {
                productID = value;
            }
        }
        public static double ProductAmount
        {
            get
            {
                return productAmount;
            }
            set
            {
                productAmount = value;
            }
        }
        public static int BarcodePreCount
        {
            get
            {
                return barcodePreCount;
            }
            set
            {
                barcodePreCount = value;
            }
        }
        public static int BarcodeCount
        {
            get
            {
                return barcodeCount;
            }
            set
            {
                barcodeCount = value;
            }
        }
        public static int BarcodePostCount
        {
            get
            {
                return barcodePostCount;
            }
            set
            {
                barcodePostCount = value;
            }
        }
    }
}
