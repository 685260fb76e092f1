namespace weldavan.quarelio.fund.android.ui
{
    /// <summary>
    /// 一个 png 图片文件 (头像): 由文件路径得到, 也可作为路径交给 LoadHeadImage.
    /// </summary>
    public class PngFileProxy
    {
        public PngFileProxy(string path)
        {
            this.Path = path;
        }

        /// <summary>
        /// 图片文件的绝对路径
        /// </summary>
        public string Path { get; private set; }

        public static implicit operator PngFileProxy(string path)
        {
            return new PngFileProxy(path);
        }

        public static implicit operator string(PngFileProxy file)
        {
            return file == null ? null : file.Path;
        }
    }
}
