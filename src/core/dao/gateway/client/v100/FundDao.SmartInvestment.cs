/*
 * Sends each fund investment request to a remote gateway action and turns the reply into a typed
 * output object. Every method takes the same path: InitInput runs on the input, the input is
 * logged and serialized into text, and that text and a value from GetSignmsg go to
 * GatewayUtils.BuildLongString. The resulting text is URL-encoded and handed to CallServer with a
 * fixed action path, and the UTF-8 bytes of the reply are deserialized into a new output object.
 * No fields are declared here, so each call stands alone apart from whatever the base class keeps,
 * and the methods can be called in any order.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.common.utils;
using System.Text;

namespace weldavan.quarelio.fund.core.dao.gateway.client.v100
{	
	public partial class FundDao : FundDaoBase
	{
	    /// <summary>
	    /// fundFixedInvestmentTransferUpdate
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundFixedInvestmentTransferUpdateOutput FundFixedInvestmentTransferUpdate(ICFundFixedInvestmentTransferUpdateInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// Logged after InitInput has run, so the record shows inputParam as it will be
			// serialized, not as the caller built it.
			DebugObject("fundFixedInvestmentTransferUpdate-input", inputParam);
			
			// 100 is only the starting capacity; the builder grows as serialize appends, so a
			// longer input needs no change here.
			StringBuilder inputString = new StringBuilder(100);

			// serialize writes into the builder instead of returning a string. A null inputParam
			// throws NullReferenceException here at the latest, if InitInput has not already
			// failed on it.
			inputParam.serialize(inputString); 

			// C# evaluates arguments left to right, so GetSignmsg sees the serialized text before
			// BuildLongString receives the builder. The call's return value is discarded, so any
			// effect it has must come through the builder passed in.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			// The builder is read again after BuildLongString, so anything that call added to it
			// is part of the encoded request.
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// The path is built by hand as /v100/quarelio/ plus the method name plus .action. The
			// encoded string is the only payload passed, and its reply comes back as one string.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundFixedInvestmentTransferUpdate.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			// A new output object is made for each call, so one result never carries values over
			// from another request.
			ICFundFixedInvestmentTransferUpdateOutput result = new ICFundFixedInvestmentTransferUpdateOutput();
			// deserialize starts at the first byte and moves startIndex forward through ref as it
			// reads each field.
			int startIndex = 0;
			result.deserialize(outputData, ref startIndex);
			
			// Logged only after deserialize, so the record shows parsed fields rather than the raw
			// reply text.
			DebugObject("fundFixedInvestmentTransferUpdate-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartInvestmentStateUpdate
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartInvestmentStateUpdateOutput FundSmartInvestmentStateUpdate(ICFundSmartInvestmentStateUpdateInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// The label is the method name in lower camel case plus -input. Searching for that
			// label finds both halves of one call in the debug log.
			DebugObject("fundSmartInvestmentStateUpdate-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// The value from GetSignmsg depends only on the text written by serialize. Changing
			// the order or content of serialized fields therefore changes that value as well.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// The action path has to match the server's action name exactly. Because the method is
			// virtual, a subclass can override it to send this one request elsewhere without
			// touching the others.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartInvestmentStateUpdate.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			// The output type is paired with the input type by name. Each method uses its own
			// pair, and swapping one of them would make deserialize read the reply with another
			// layout.
			ICFundSmartInvestmentStateUpdateOutput result = new ICFundSmartInvestmentStateUpdateOutput();
			int startIndex = 0;
			// Encoding.UTF8.GetBytes throws ArgumentNullException on a null string, so a null
			// reply from CallServer would fail on the line above, before deserialize runs.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartInvestmentStateUpdate-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartInvestmentQuery
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartInvestmentQueryOutput FundSmartInvestmentQuery(ICFundSmartInvestmentQueryInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// The input is logged before the request is built, so the record exists even when a
			// later step throws.
			DebugObject("fundSmartInvestmentQuery-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// The value 2 is passed to BuildLongString exactly as it is in every other method of
			// this class, so the request layout stays the same across actions.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// A query travels the same way as the update calls: a single encoded string goes out
			// and a single string comes back. Nothing here tells a read apart from a write.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartInvestmentQuery.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartInvestmentQueryOutput result = new ICFundSmartInvestmentQueryOutput();
			int startIndex = 0;
			// The reply is read as UTF-8 bytes, so deserialize works on byte offsets; a multi-byte
			// character advances startIndex by more than one.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartInvestmentQuery-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartInvestmentPurchase
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartInvestmentPurchaseOutput FundSmartInvestmentPurchase(ICFundSmartInvestmentPurchaseInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// The input is logged before signing and encoding, so the record shows field values
			// rather than the encoded wire text.
			DebugObject("fundSmartInvestmentPurchase-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// Serializing comes first and BuildLongString second; the text GetSignmsg receives has
			// to be complete before this line, or later fields would not be covered by the value
			// it returns.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// This method must receive a purchase input type. The compiler checks that, but the
			// action path is only a string, so a mistyped path is not caught until the server
			// answers.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartInvestmentPurchase.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartInvestmentPurchaseOutput result = new ICFundSmartInvestmentPurchaseOutput();
			int startIndex = 0;
			// startIndex starts at zero because the reply holds a single output object; nothing
			// before it in the byte array needs skipping.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartInvestmentPurchase-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartInvestmentPurchaseUpdate
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartInvestmentPurchaseUpdateOutput FundSmartInvestmentPurchaseUpdate(ICFundSmartInvestmentPurchaseUpdateInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// Update calls are logged under their own lower-camel labels, so they can be told
			// apart from the matching purchase call in the same log.
			DebugObject("fundSmartInvestmentPurchaseUpdate-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// Only the builder carries data forward from here. The string passed to GetSignmsg is
			// a snapshot and is not used again after this line.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// An update goes to its own action, separate from the original purchase, so the server
			// receives the two as independent requests.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartInvestmentPurchaseUpdate.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartInvestmentPurchaseUpdateOutput result = new ICFundSmartInvestmentPurchaseUpdateOutput();
			int startIndex = 0;
			// deserialize fills the object made on the line above in place; this method returns
			// that object without copying it.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartInvestmentPurchaseUpdate-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartInvestmentRedeem
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartInvestmentRedeemOutput FundSmartInvestmentRedeem(ICFundSmartInvestmentRedeemInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// The label carries the redeem action's name in lower camel case plus -input, keeping
			// the debug record tied to this call.
			DebugObject("fundSmartInvestmentRedeem-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// GetSignmsg is called once per request, on the full serialized text. Calling
			// serialize twice would feed it different text from what is sent.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// A redeem uses the same /v100/quarelio/ prefix as every other method here; only the
			// action name differs.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartInvestmentRedeem.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartInvestmentRedeemOutput result = new ICFundSmartInvestmentRedeemOutput();
			int startIndex = 0;
			// If the reply is shorter than the fields deserialize expects, any failure is raised
			// inside deserialize and passes through this method, which has no try block.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartInvestmentRedeem-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartInvestmentRedeemUpdate
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartInvestmentRedeemUpdateOutput FundSmartInvestmentRedeemUpdate(ICFundSmartInvestmentRedeemUpdateInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// Logging happens before any network work, so a failure in CallServer still leaves the
			// input on record.
			DebugObject("fundSmartInvestmentRedeemUpdate-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// BuildLongString receives the builder itself rather than a copy, which is why the
			// encoding on the next line reads from inputString once more.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// CallServer is the only network step. Everything before it only prepares the request,
			// and everything after it only reads the reply.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartInvestmentRedeemUpdate.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartInvestmentRedeemUpdateOutput result = new ICFundSmartInvestmentRedeemUpdateOutput();
			int startIndex = 0;
			// Each call makes its own startIndex, so parallel calls on one instance share no read
			// position here.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartInvestmentRedeemUpdate-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartInvestmentTransfer
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartInvestmentTransferOutput FundSmartInvestmentTransfer(ICFundSmartInvestmentTransferInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// The transfer input is logged after InitInput, so the record matches the object that
			// serialize then reads.
			DebugObject("fundSmartInvestmentTransfer-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// The order serialize, then GetSignmsg, then BuildLongString is the same in every
			// method, and changing it for one action would make that request differ from the rest.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// The transfer action sits on its own path; the update that follows it in this class
			// uses a separate action.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartInvestmentTransfer.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartInvestmentTransferOutput result = new ICFundSmartInvestmentTransferOutput();
			int startIndex = 0;
			// deserialize works on bytes, not on the reply string, so the reply is first turned
			// into UTF-8 bytes on the lines above.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartInvestmentTransfer-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartInvestmentTransferUpdate
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartInvestmentTransferUpdateOutput FundSmartInvestmentTransferUpdate(ICFundSmartInvestmentTransferUpdateInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// The label ends in -input; the matching -output label below marks the end of the same
			// call in the log.
			DebugObject("fundSmartInvestmentTransferUpdate-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// The text passed to GetSignmsg is read again from the builder, not cached, so it
			// reflects every field serialize has written.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// Nothing in this method changes the path, so every call to this method reaches the
			// same action.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartInvestmentTransferUpdate.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartInvestmentTransferUpdateOutput result = new ICFundSmartInvestmentTransferUpdateOutput();
			int startIndex = 0;
			// The result is returned exactly as deserialize left it, without a check of its fields
			// in this method.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartInvestmentTransferUpdate-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartTrendInvestmentStateUpdate
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartTrendInvestmentStateUpdateOutput FundSmartTrendInvestmentStateUpdate(ICFundSmartTrendInvestmentStateUpdateInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// Trend investment calls use the same steps as the smart investment ones above; only
			// the types and the action name change.
			DebugObject("fundSmartTrendInvestmentStateUpdate-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// BuildLongString works on the builder after serialize, so serialized fields always
			// come before anything it adds.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// The trend state update has its own action path, separate from the plain smart
			// investment state update.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartTrendInvestmentStateUpdate.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartTrendInvestmentStateUpdateOutput result = new ICFundSmartTrendInvestmentStateUpdateOutput();
			int startIndex = 0;
			// The output type fixes the field layout deserialize expects, so the trend and plain
			// versions are not interchangeable.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartTrendInvestmentStateUpdate-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartTrendInvestmentQuery
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartTrendInvestmentQueryOutput FundSmartTrendInvestmentQuery(ICFundSmartTrendInvestmentQueryInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// A query's input is logged the same way as a write's, so the debug log shows the
			// filter values that were sent.
			DebugObject("fundSmartTrendInvestmentQuery-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// Queries are passed through GetSignmsg and BuildLongString like writes, so a read
			// request carries the same extra value.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// The reply to a query goes through CallServer like every other reply, without
			// caching, so each call reaches the server.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartTrendInvestmentQuery.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartTrendInvestmentQueryOutput result = new ICFundSmartTrendInvestmentQueryOutput();
			int startIndex = 0;
			// Whatever records the query returns are filled into this one output object by
			// deserialize, starting at offset 0.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartTrendInvestmentQuery-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartTrendInvestmentPurchase
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartTrendInvestmentPurchaseOutput FundSmartTrendInvestmentPurchase(ICFundSmartTrendInvestmentPurchaseInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// Logged after InitInput, so the trend purchase record includes whatever InitInput set
			// on the input.
			DebugObject("fundSmartTrendInvestmentPurchase-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// The value passed to BuildLongString comes from GetSignmsg over this purchase's own
			// serialized text, so it differs from one request to the next.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// The trend purchase action is called by name; its path spelling follows the method
			// name exactly.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartTrendInvestmentPurchase.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartTrendInvestmentPurchaseOutput result = new ICFundSmartTrendInvestmentPurchaseOutput();
			int startIndex = 0;
			// startIndex is a local variable, so each call to this method begins reading the reply
			// from the start.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartTrendInvestmentPurchase-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartTrendInvestmentPurchaseUpate
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartTrendInvestmentPurchaseUpateOutput FundSmartTrendInvestmentPurchaseUpate(ICFundSmartTrendInvestmentPurchaseUpateInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// The label, the types and the path all use the spelling Upate as it stands, so
			// searches in the logs need that spelling.
			DebugObject("fundSmartTrendInvestmentPurchaseUpate-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// Serialize, then sign, then encode, the same order as the other methods, so this
			// request layout matches the rest.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// The path spells Upate like the method and types. Changing the spelling on only one
			// side would send the request to a different action name.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartTrendInvestmentPurchaseUpate.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartTrendInvestmentPurchaseUpateOutput result = new ICFundSmartTrendInvestmentPurchaseUpateOutput();
			int startIndex = 0;
			// The output type also uses the Upate spelling, and deserialize reads the reply into
			// it.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartTrendInvestmentPurchaseUpate-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartTrendInvestmentTransfer
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartTrendInvestmentTransferOutput FundSmartTrendInvestmentTransfer(ICFundSmartTrendInvestmentTransferInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// The trend transfer input is recorded before any of it is turned into text.
			DebugObject("fundSmartTrendInvestmentTransfer-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// Because the builder is shared between BuildLongString and the encoding below,
			// nothing should change inputString between these two lines.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// The trend transfer has its own action, separate from the plain and combination
			// transfer actions in this class.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartTrendInvestmentTransfer.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartTrendInvestmentTransferOutput result = new ICFundSmartTrendInvestmentTransferOutput();
			int startIndex = 0;
			// The reply is decoded as UTF-8 bytes, so any non-ASCII field text in it takes more
			// than one byte in the array.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartTrendInvestmentTransfer-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartTrendInvestmentTransferUpdate
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartTrendInvestmentTransferUpdateOutput FundSmartTrendInvestmentTransferUpdate(ICFundSmartTrendInvestmentTransferUpdateInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// The -input and -output labels around this call let one trace show both what was sent
			// and what came back.
			DebugObject("fundSmartTrendInvestmentTransferUpdate-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// GetSignmsg sees only serialized text, so fields that serialize leaves out do not
			// affect the value it returns.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// Like every other method, the request goes to a path under /v100/quarelio/ and ends
			// in .action.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartTrendInvestmentTransferUpdate.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartTrendInvestmentTransferUpdateOutput result = new ICFundSmartTrendInvestmentTransferUpdateOutput();
			int startIndex = 0;
			// deserialize moves startIndex by ref while reading, and the output object holds the
			// values it reads.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartTrendInvestmentTransferUpdate-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartCombinationInvestmentStateUpdate
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartCombinationInvestmentStateUpdateOutput FundSmartCombinationInvestmentStateUpdate(ICFundSmartCombinationInvestmentStateUpdateInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// Combination investment calls use the same steps again; only the types and the action
			// name change.
			DebugObject("fundSmartCombinationInvestmentStateUpdate-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// The builder capacity of 100 does not cap the request; BuildLongString and serialize
			// may both grow it.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// The combination state update has an action separate from the smart and trend state
			// updates.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartCombinationInvestmentStateUpdate.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartCombinationInvestmentStateUpdateOutput result = new ICFundSmartCombinationInvestmentStateUpdateOutput();
			int startIndex = 0;
			// The combination output type decides how many bytes deserialize reads from the reply.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartCombinationInvestmentStateUpdate-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartCombinationInvestmentQuery
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartCombinationInvestmentQueryOutput FundSmartCombinationInvestmentQuery(ICFundSmartCombinationInvestmentQueryInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// The combination query input is logged after InitInput, before any text is built.
			DebugObject("fundSmartCombinationInvestmentQuery-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// The value GetSignmsg returns covers the query fields as serialize wrote them, so it
			// changes with each filter.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// A combination query is sent to its own action, so its results do not mix with those
			// of the other query actions.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartCombinationInvestmentQuery.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartCombinationInvestmentQueryOutput result = new ICFundSmartCombinationInvestmentQueryOutput();
			int startIndex = 0;
			// The query result is read into one output object starting at byte 0.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartCombinationInvestmentQuery-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartCombinationInvestmentPurchase
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartCombinationInvestmentPurchaseOutput FundSmartCombinationInvestmentPurchase(ICFundSmartCombinationInvestmentPurchaseInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// Logged here so a combination purchase can be traced in the debug log from input to
			// output.
			DebugObject("fundSmartCombinationInvestmentPurchase-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// BuildLongString runs after GetSignmsg has returned, so what it adds is not part of
			// the text GetSignmsg received.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// The combination purchase action is named in full here; the path has no shared
			// constant, so each method keeps its own.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartCombinationInvestmentPurchase.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartCombinationInvestmentPurchaseOutput result = new ICFundSmartCombinationInvestmentPurchaseOutput();
			int startIndex = 0;
			// deserialize fills the new object in place and this method returns it without further
			// checks.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartCombinationInvestmentPurchase-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartCombinationInvestmentPurchaseUpdate
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartCombinationInvestmentPurchaseUpdateOutput FundSmartCombinationInvestmentPurchaseUpdate(ICFundSmartCombinationInvestmentPurchaseUpdateInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// The label for the combination purchase update ends in -input, keeping it apart from
			// the purchase call.
			DebugObject("fundSmartCombinationInvestmentPurchaseUpdate-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// The order inside this line cannot be swapped: GetSignmsg must see the text serialize
			// produced before BuildLongString gets the builder.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// The update action is separate from the purchase action, so the server treats them as
			// two requests.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartCombinationInvestmentPurchaseUpdate.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartCombinationInvestmentPurchaseUpdateOutput result = new ICFundSmartCombinationInvestmentPurchaseUpdateOutput();
			int startIndex = 0;
			// The update output type decides how deserialize reads the reply.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartCombinationInvestmentPurchaseUpdate-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartCombinationInvestmentTransfer
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartCombinationInvestmentTransferOutput FundSmartCombinationInvestmentTransfer(ICFundSmartCombinationInvestmentTransferInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// The combination transfer input is logged before serialization, so the record shows
			// field values rather than encoded text.
			DebugObject("fundSmartCombinationInvestmentTransfer-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// GetSignmsg is given a string snapshot, while BuildLongString is given the live
			// builder that is encoded next.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// The combination transfer has its own action name, distinct from the smart and trend
			// transfers.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartCombinationInvestmentTransfer.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartCombinationInvestmentTransferOutput result = new ICFundSmartCombinationInvestmentTransferOutput();
			int startIndex = 0;
			// Reading starts at byte 0, and startIndex holds how far deserialize has read.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartCombinationInvestmentTransfer-output", result);
			return result;
		}

	    /// <summary>
	    /// fundSmartCombinationInvestmentTransferUpdate
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundSmartCombinationInvestmentTransferUpdateOutput FundSmartCombinationInvestmentTransferUpdate(ICFundSmartCombinationInvestmentTransferUpdateInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// The combination transfer update is logged under its own lower-camel label.
			DebugObject("fundSmartCombinationInvestmentTransferUpdate-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// This line is the same in every method, so a change to how requests are signed or
			// extended belongs in GetSignmsg or BuildLongString, not here.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// The update action is separate from the transfer it changes.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundSmartCombinationInvestmentTransferUpdate.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundSmartCombinationInvestmentTransferUpdateOutput result = new ICFundSmartCombinationInvestmentTransferUpdateOutput();
			int startIndex = 0;
			// deserialize reads the update output from the start of the reply bytes.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundSmartCombinationInvestmentTransferUpdate-output", result);
			return result;
		}

	    /// <summary>
	    /// fundIncomeFixedInvestmentStateUpdate
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundIncomeFixedInvestmentStateUpdateOutput FundIncomeFixedInvestmentStateUpdate(ICFundIncomeFixedInvestmentStateUpdateInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// The income fixed investment calls follow the same steps as every method above.
			DebugObject("fundIncomeFixedInvestmentStateUpdate-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// The value from GetSignmsg covers the state update fields exactly as serialize wrote
			// them.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// The state update for income fixed investment has its own action path.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundIncomeFixedInvestmentStateUpdate.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundIncomeFixedInvestmentStateUpdateOutput result = new ICFundIncomeFixedInvestmentStateUpdateOutput();
			int startIndex = 0;
			// The output object is filled by deserialize from the UTF-8 bytes of the reply.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundIncomeFixedInvestmentStateUpdate-output", result);
			return result;
		}

	    /// <summary>
	    /// fundIncomeFixedInvestmentTransferQuery
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundIncomeFixedInvestmentTransferQueryOutput FundIncomeFixedInvestmentTransferQuery(ICFundIncomeFixedInvestmentTransferQueryInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// The transfer query input is logged before the request is built, so the filter values
			// appear in the log even if the call fails.
			DebugObject("fundIncomeFixedInvestmentTransferQuery-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// A query passes through GetSignmsg and BuildLongString the same way a write does.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// The transfer query has its own action, separate from the transfer request that
			// follows.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundIncomeFixedInvestmentTransferQuery.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundIncomeFixedInvestmentTransferQueryOutput result = new ICFundIncomeFixedInvestmentTransferQueryOutput();
			int startIndex = 0;
			// Query results are read into this output object starting at byte 0.
			result.deserialize(outputData, ref startIndex);
			
			DebugObject("fundIncomeFixedInvestmentTransferQuery-output", result);
			return result;
		}

	    /// <summary>
	    /// fundIncomeFixedInvestmentTransfer
	    /// </summary>
	    /// <returns>调用结果</returns>
        public virtual ICFundIncomeFixedInvestmentTransferOutput FundIncomeFixedInvestmentTransfer(ICFundIncomeFixedInvestmentTransferInput inputParam)
        {   
        	//初始化入参
        	InitInput(inputParam);
			// The last method logs its input under the same naming scheme as the rest: lower
			// camel-case name plus -input.
			DebugObject("fundIncomeFixedInvestmentTransfer-input", inputParam);
			
			StringBuilder inputString = new StringBuilder(100);

			inputParam.serialize(inputString); 

			// Signing and extending the builder happen before encoding here as in every other
			// method, so this request has the same layout as the rest.
			GatewayUtils.BuildLongString(inputString,GetSignmsg(inputString.ToString()),2);
			string inputURLEncode = HttpUtils.UrlEncode(inputString.ToString());
			// The income fixed investment transfer action is the last path in this class, under
			// the same /v100/quarelio/ prefix.
			string outputEncode = CallServer(inputURLEncode, "/v100/quarelio/FundIncomeFixedInvestmentTransfer.action");

			//转换成字节数组
			byte[] outputData = Encoding.UTF8.GetBytes(outputEncode);	
			ICFundIncomeFixedInvestmentTransferOutput result = new ICFundIncomeFixedInvestmentTransferOutput();
			int startIndex = 0;
			// deserialize reads the transfer output from the reply bytes, starting at offset 0.
			result.deserialize(outputData, ref startIndex);
			
			// The output is logged after deserialize, so the record shows parsed values before the
			// object goes back to the caller.
			DebugObject("fundIncomeFixedInvestmentTransfer-output", result);
			return result;
		}
	}
}
