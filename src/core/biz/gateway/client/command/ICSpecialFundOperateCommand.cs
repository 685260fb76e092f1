/*
 * Pairs ICSpecialFundOperateInput with ICSpecialFundOperateOutput as a GatewayCommand type and
 * adds nothing else.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client.command {

    public class ICSpecialFundOperateCommand
        : GatewayCommand<ICSpecialFundOperateInput, ICSpecialFundOperateOutput> {
    }

} // end namespace weldavan.quarelio.fund.core.biz.gateway.client.command
