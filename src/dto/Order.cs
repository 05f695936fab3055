/*
 * Plain data holder for one order: order number, size text, an integer inch value and a list of
 * resource URL strings. ResUrlList is null until set, so callers must check it before iterating.
 */
using System.Collections.Generic;

namespace auto_out_print.dto
{
    class Order
    {
        private string orderNo;

        private string size;

        private int inch;

        private List<string> resUrlList;

        public string OrderNo
        {
            get { return orderNo; }
            set { orderNo = value; }
        }
        public string Size
        {
            get { return size; }
            set { size = value; }
        }
        public int Inch
        {
            get { return inch; }
            set { inch = value; }
        }
        public List<string> ResUrlList
        {
            get { return resUrlList; }
            set { resUrlList = value; }
        }

    }
}
