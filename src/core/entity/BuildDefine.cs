/*
 * Holds two compile-time string constants for build and channel identification.
 */
namespace weldavan.quarelio.fund.core.entity
{
    public class BuildDefine
    {
        /// <summary>
        /// Const values get baked into callers at compile time, so changing them requires
        /// rebuilding dependents.
        /// </summary>
        public const string BUILD_VERSION = ".71";
        public const string CHANNEL = "huawei";
    }
	
}
