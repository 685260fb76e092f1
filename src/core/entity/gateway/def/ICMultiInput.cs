/*
 * Bundles several ICBaseInput items as one input; callers add to the list, which cannot be
 * replaced.
 */
using System.Collections.Generic;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    public class ICMultiInput : ICBaseInput
    {
        private IList<ICBaseInput> inputList = new List<ICBaseInput>();
        public ICMultiInput() { }
        public IList<ICBaseInput> InputList
        {
            get { return inputList; }
        }
    }
}
