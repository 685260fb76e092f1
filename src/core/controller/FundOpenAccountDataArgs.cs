/*
 * Carries one account string as call or event data; the property can be reassigned later.
 */
namespace weldavan.quarelio.fund.core.controller
{
    public class FundOpenAccountDataArgs
    {
        public FundOpenAccountDataArgs(string account)
        {
            Account = account;
        }

        public string Account { get; set; }
    }
}
