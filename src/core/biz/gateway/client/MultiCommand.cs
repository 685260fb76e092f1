/*
 * Batches several commands into one gateway round trip. Their inputs go into one ICMultiInput in
 * CommandList order, and response slot i is handed back to CommandList[i]. The list order is
 * therefore the only link between each request and its response.
 */
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    /// <summary>
    /// 批量命令: 子命令的输入一次发给网关, 响应按顺序交给子命令.
    /// BaseOutput 是整个响应(Code/Msg).
    /// </summary>
    public class MultiCommand : BaseCommand
    {
        public MultiCommand()
        {
            CommandList = new List<BaseCommand>();
            BaseInput = new ICMultiInput();
            BaseOutput = new ICMultiOutput();
        }

        public List<BaseCommand> CommandList { get; private set; }

        public override ICBaseInput BaseInput { get; set; }

        public override ICBaseOutput BaseOutput { get; set; }

        public override BaseCommand ExecuteCommand()
        {
            ICMultiInput multiInput = new ICMultiInput();
            foreach (BaseCommand command in CommandList)
            {
                multiInput.InputList.Add(command.BaseInput);
            }
            // Replaces BaseInput with the batch actually sent. An empty CommandList still sends an
            // empty batch.
            BaseInput = multiInput;
            ICMultiOutput multiOutput = GatewayClient.Send(multiInput, TimeOut);
            BaseOutput = multiOutput;
            for (int i = 0; i < CommandList.Count; i++)
            {
                GatewayClient.SetOutput(CommandList[i], multiOutput, i);
            }
            // Marks the batch finished once every child command has its output.
            IsFinished = true;
            return this;
        }
    }
}
