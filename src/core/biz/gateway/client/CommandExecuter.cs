/*
 * Declares command error kinds, completion and execution delegates, and hooks for showing and
 * closing a command's waiting indicator.
 */
namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    public enum CommandError
    {
        ServerError,
        NetError
    }

    public delegate void CommandCallBack(BaseCommand cmd);

    public delegate BaseCommand CommandExecuteDelegate();

    public interface ICommandWaiting
    {
        void ShowCommandWaiting(BaseCommand command);
        void CloseCommandWaiting();
    }
}
