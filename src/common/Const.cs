/*
 * Holds values shared across the program: paths beside the running executable, settings read from
 * the application config, server API endpoints and the current printer id. The static fields are
 * initialised when Const is first used, so later config changes are not picked up. PRINT_ID stays
 * null until some code assigns it.
 */
using System.Configuration;
using System.IO;
using System.Reflection;

namespace auto_out_print.common
{
    class Const
    {

        /// <summary>
        /// Takes the folder containing the executable's module and appends a config subfolder with
        /// a trailing backslash, for example C:\app\config\.
        /// </summary>
        public static string CONFIG_PATH = new DirectoryInfo(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName).Parent.FullName + "\\config\\";

        public static string updateUrl = ConfigurationManager.AppSettings["updateUrl"];
        public static string updateXml = new DirectoryInfo(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName).Parent.FullName + "\\update.xml";
        public static string DEFAULT_PRINTER_NAME = "MITSUBISHI M1N-H";

        public const string APP_TXT_PATH = "app.txt";

        public static string MY_USERNAME_SECTION = "MY_USERNAME_SECTION";
        public static string MY_PASSWORD_SECTION = "MY_PASSWORD_SECTION";

        public const string MANAGE_URL = "https://manage.printshop.example/index.html";

        /// <summary>
        /// Each endpoint below is built by plain concatenation, so DOMAIN_NAME must end with a
        /// slash. If the setting is missing, the null concatenates as empty and every URL begins
        /// with the bare relative path.
        /// </summary>
        private static string DOMAIN_NAME = ConfigurationManager.AppSettings["DOMAIN_NAME"];
        public static string LOGIN_URL = DOMAIN_NAME + "auto_out_print/api/login";
        public static string UPDATE_PRINT_START_STATUS_URL = DOMAIN_NAME + "auto_out_print/api/updatePrinterStatus";
        public static string GET_PRODUCT_LIST_URL = DOMAIN_NAME + "auto_out_print/api/getProductList";
        public static string EDIT_PRODUCT_SKU_URL = DOMAIN_NAME + "auto_out_print/api/editProductSku";
        public static string EXPORT_ORDER_URL = DOMAIN_NAME + "auto_out_print/api/exportOrder";
        public static string UPDATE_ORDER_STATUS_URL = DOMAIN_NAME + "auto_out_print/api/updateOrderStatus";

        public static string DOWNLOAD_PRODUCT_QRCODE_URL = DOMAIN_NAME + "auto_out_print/api/downloadQrCode";


        public static string PRINT_ID;
        public const string USER_NAME = "USER_NAME";
    }
}
