/*
 * Runs one typed gateway request. ExecuteCommand wraps Input as the only entry of an ICMultiInput
 * and sends it with TimeOut, then GatewayClient.SetOutput stores response slot 0 into this
 * command. BaseInput and BaseOutput expose the typed properties to code that only knows
 * BaseCommand.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    /// <summary>
    /// 网关命令: 把 Input 发给网关, 把响应放到 Output.
    /// </summary>
    /// <typeparam name="TIn">输入类型</typeparam>
    /// <typeparam name="TOut">输出类型</typeparam>
    public class GatewayCommand<TIn, TOut> : BaseCommand
        where TIn : ICBaseInput
        where TOut : ICBaseOutput, new()
    {
        public GatewayCommand()
        {
            // Output is never null before execution, because TOut requires a public parameterless
            // constructor.
            Output = new TOut();
        }

        public TIn Input { get; set; }

        public TOut Output { get; set; }

        public override ICBaseInput BaseInput
        {
            get { return Input; }
            // Assigning a value of another input type throws InvalidCastException.
            set { Input = (TIn)value; }
        }

        public override ICBaseOutput BaseOutput
        {
            get { return Output; }
            set { Output = (TOut)value; }
        }

        public override BaseCommand ExecuteCommand()
        {
            ICMultiInput multiInput = new ICMultiInput();
            multiInput.InputList.Add(Input);
            GatewayClient.SetOutput(this, GatewayClient.Send(multiInput, TimeOut), 0);
            return this;
        }
    }
}
