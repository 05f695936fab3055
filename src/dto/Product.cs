/*
 * Plain data holder for one product SKU: its id, a double price, a natures name string and an
 * integer status. Each property stores its value with no validation or range checks.
 */
namespace auto_out_print.dto
{
    class Product
    {
        private string skuId;

        private double price;

        private string naturesName;

        private int status;

        public string SkuId
        {
            get { return skuId; }
            set { skuId = value; }
        }

        public double Price
        {
            get { return price; }
            set { price = value; }
        }

        public string NaturesName
        {
            get { return naturesName; }
            set { naturesName = value; }
        }

        public int Status
        {
            get { return status; }
            set { status = value; }
        }

    }
}
