/*
 * Bundles several ICBaseOutput results as one output; callers fill the list, and ICBaseConverter
 * declines this type.
 */
using System.Collections.Generic;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    public class ICMultiOutput : ICBaseOutput
    {
        private IList<ICBaseOutput> outputList = new List<ICBaseOutput>();
        public ICMultiOutput() { }
        public IList<ICBaseOutput> OutputList
        {
            get { return outputList; }
        }
    }

}
