/*
 * Startup screen contract that receives activation and tracking data and supplies device and push
 * identifiers. It also starts an app update from a URL, refreshes bank logos and builds an image
 * name from two numbers.
 */
namespace weldavan.quarelio.fund.core.controller
{
	using weldavan.quarelio.fund.core.entity;

	public interface IWelcomeView :IBaseView
	{
        void FillActivationInfoData(ActivationInfo info);

        void FillTrackInfoNetworkData(TrackSubmitInfo info);

        string GetDeviceId();

        /// <summary>
        /// Takes a device id, so callers need the result of GetDeviceId before asking for the push
        /// id.
        /// </summary>
        string GetPushId(string deviceId);

        void UpdateApp (string url);

		void UpDateBankLogo ();

		string GetImageName (string pNO, string bNO);
		
	}
}
