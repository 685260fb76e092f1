/*
 * Opens the app-store details page for a fixed package id through a VIEW intent with a market URI;
 * if no app can handle it, the ActivityNotFoundException is swallowed and nothing happens.
 */
using Android.Content;

namespace weldavan.quarelio.fund.android.ui
{
    public partial class AboutAppFragment
    {
        /// <summary>
        /// 到应用市场给本应用评分
        /// </summary>
        public void RatingForMe()
        {
            var intent = new Intent();
            intent.SetAction("android.intent.action.VIEW");
            intent.SetData(Android.Net.Uri.Parse("market://details?id=cn.com.quarelio.fund.acts"));
            try
            {
                StartActivity(intent);
            }
            catch (ActivityNotFoundException)
            {
            }
        }
    }
}
