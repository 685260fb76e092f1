/*
 * Declares an on/off gesture state and the callbacks a gesture check reports through: pass, fail,
 * code, message.
 */
using System;

namespace weldavan.quarelio.fund.android.ui
{
    public enum GestureState
    {
        Enable,
        Disable
    }


    public interface GestureCallBack
    {
        void checkedSuccess();
        void checkedFail();
        void setSuccess(String code);
        void setMessage(int message);
    }
}
