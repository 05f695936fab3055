/*
 * Plain data holder for login details: printer id, an integer start status, store name and store
 * id. Each property reads and writes its backing field directly, with no checks.
 */
namespace auto_out_print.dto
{
    public class Login
    {
        private string printId;

        private int startStatus;

        private string storeName;

        private string storeId;

        public string PrintId
        {
            get { return printId; }
            set { printId = value; }
        }
        public int StartStatus
        {
            get { return startStatus; }
            set { startStatus = value; }
        }

        public string StoreName
        {
            get { return storeName; }
            set { storeName = value; }
        }
        public string StoreId
        {
            get { return storeId; }
            set { storeId = value; }
        }

    }

}
