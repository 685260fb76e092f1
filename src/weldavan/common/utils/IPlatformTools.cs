using System.IO;

namespace weldavan.common.utils
{
    /// <summary>
    /// 平台相关的功能: 屏幕, 文件, 打开链接, 应用信息.
    /// </summary>
    public interface IPlatformTools
    {
        /// <summary>
        /// dp 转换为像素.
        /// </summary>
        float Dp2Px(float dp);

        /// <summary>
        /// 屏幕宽度, dp.
        /// </summary>
        float GetScreenWidth();

        /// <summary>
        /// 屏幕高度, dp.
        /// </summary>
        float GetScreenHeight();

        /// <summary>
        /// 屏幕密度(每 dp 的像素数).
        /// </summary>
        float GetScreenScale();

        /// <summary>
        /// 应用数据目录中文件的绝对路径.
        /// </summary>
        string GetAbsolutePath(string fileName);

        bool FileExists(string path);

        /// <summary>
        /// 打开文件读取, 由调用者关闭.
        /// </summary>
        Stream ReadFile(string path);

        /// <summary>
        /// 把流的全部内容(不论当前位置)写入文件, 覆盖原有内容.
        /// </summary>
        void SaveFile(Stream stream, string path);

        void OpenUri(string uri);

        bool CanOpenUri(string uri);

        /// <summary>
        /// 应用版本名, 如 "3.1.0".
        /// </summary>
        string GetAppVersionName();

        /// <summary>
        /// 设备标识.
        /// </summary>
        string GetClientSign();
    }
}
