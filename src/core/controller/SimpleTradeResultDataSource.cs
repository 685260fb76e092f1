/*
 * Holds a result title and its rows, where each row is a flag and two text values.
 */
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.controller
{
    public class SimpleTradeResultItem
    {
        public SimpleTradeResultItem()
        {
        }
        public SimpleTradeResultItem(string state, string value1, string value2)
        {
            // Only the exact string "1" sets State to true; null, "0" or any other text gives
            // false.
            if (state == "1")
            {
                this.State = true;
            }
            else
            {
                this.State = false;
            }
            this.Value1 = value1;
            this.Value2 = value2;
        }
        public bool State { get; set; }
        public string Value1 { get; set; }
        public string Value2 { get; set; }
    }

    public class SimpleTradeResultDataSource
    {
        public SimpleTradeResultDataSource()
        {
        }

        public SimpleTradeResultDataSource(string title, List<SimpleTradeResultItem> simpleTradeResultList)
        {
            this.Title = title;
            this.SimpleTradeResultList = simpleTradeResultList;
        }

        public string Title { get; set; }
        public List<SimpleTradeResultItem> SimpleTradeResultList { get; set; }
    }
}
