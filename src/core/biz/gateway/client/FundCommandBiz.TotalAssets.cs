/*
 * Builds a total-assets query command in one of two ways: from a ready input object, or from four
 * separate string fields that are first packed into a new input object. The string overload always
 * delegates to the input overload. Because both are virtual, overriding the input overload also
 * changes what the string overload returns.
 */
using System;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    public partial class FundCommandBiz
    {
        /// <summary>
        /// 获取ICQuarelioQueryTotalAssetsCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// QueryAccountType 查询账号类型
        /// QueryAccount 查询账号
        /// IdType 证件类型
        /// QueryType 查询类型</param>
        /// <returns>返回获取的ICQuarelioQueryTotalAssetsCommand实例。</returns>
        public virtual ICQuarelioQueryTotalAssetsCommand GetQuarelioQueryTotalAssetsCommand
            (object sender, CommandCallBack callBack, ICQuarelioQueryTotalAssetsInput input)
        {
            // The sender becomes the command's Receiver, so a response is addressed back to the
            // object that asked. The input is stored as given, with no check on its required
            // fields.
            return new ICQuarelioQueryTotalAssetsCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
        }

        /// <summary>
        /// 获取ICQuarelioQueryTotalAssetsCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="queryAccountType">必录字段：
        /// 查询账号类型</param>
        /// <param name="queryAccount">必录字段：
        /// 查询账号</param>
        /// <param name="idType">必录字段：
        /// 证件类型</param>
        /// <param name="queryType">必录字段：
        /// 查询类型</param>
        /// <returns>返回获取的ICQuarelioQueryTotalAssetsCommand实例。</returns>
        public virtual ICQuarelioQueryTotalAssetsCommand GetQuarelioQueryTotalAssetsCommand
            (object sender, CommandCallBack callBack, string queryAccountType, string queryAccount, string idType, string queryType)
        {
            // The four fields are copied exactly as passed. A null or empty value is not rejected
            // here.
            ICQuarelioQueryTotalAssetsInput input = new ICQuarelioQueryTotalAssetsInput();
            input.QueryAccountType = queryAccountType;
            input.QueryAccount = queryAccount;
            input.IdType = idType;
            input.QueryType = queryType;

            // Going through the other overload keeps command construction in one place.
            return GetQuarelioQueryTotalAssetsCommand(sender, callBack, input);
        }
    }
}
