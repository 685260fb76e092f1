/*
 * Fund categories with explicit values 0 to 2, so a stored or sent number maps back to the same
 * category.
 */
namespace weldavan.quarelio.fund.core.entity
{
	public enum FundGroupType
	{
		NonMoneyFund = 0,
		MoneyFund = 1,
        ShortTermFinancialFund = 2
	}
}
