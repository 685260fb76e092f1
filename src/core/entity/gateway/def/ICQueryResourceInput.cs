/*
 * Request object for the resource query: the constructor stamps the inherited Z_funcCode, and
 * callers set the integer resource id.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryResourceInput : ICBaseInput
    {
        private int resId;

        public ICQueryResourceInput()
        {
            // Fixed request code, distinct from the code set by each other input class in this
            // namespace.
            Z_funcCode = "n03";
        }
        public virtual int ResId
        {
            get
            {
                return resId;
            }
            set
            {
                resId = value;
            }
        }


    }
}
