/*
 * Pairs ICQuarelioTransactionsAccountCardQueryInput with
 * ICQuarelioTransactionsAccountCardQueryOutput as a GatewayCommand type and adds no members or
 * behaviour of its own.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client.command {

    public class ICQuarelioTransactionsAccountCardQueryCommand
        : GatewayCommand<ICQuarelioTransactionsAccountCardQueryInput, ICQuarelioTransactionsAccountCardQueryOutput> {
    }

} // end namespace weldavan.quarelio.fund.core.biz.gateway.client.command
