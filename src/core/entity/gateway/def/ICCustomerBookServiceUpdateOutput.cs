/*
 * Result object for the book-service update; it adds no fields to ICBaseOutput.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICCustomerBookServiceUpdateOutput : ICBaseOutput {

                                    public ICCustomerBookServiceUpdateOutput() {}

}
}
