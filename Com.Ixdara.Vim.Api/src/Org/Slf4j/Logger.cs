using System;
using Android.Runtime;

namespace Org.Slf4j
{
    /// <summary>
    /// Binding for ROOT_LOGGER_NAME constant
    /// </summary>
    [Register("org/slf4j/Logger", DoNotGenerateAcw = true)]
    public abstract class Logger : Java.Lang.Object
    {
        /// <summary>
        /// Register ties this constant to the Java field ROOT_LOGGER_NAME.
        /// </summary>
        [Register("ROOT_LOGGER_NAME")]
        public const string RootLoggerName = "ROOT";

        /// <summary>
        /// Internal constructor stops other assemblies from deriving from this class.
        /// </summary>
        internal Logger()
        {
        }
    }

    /// <summary>
    /// [OBSOLETE] Use the 'Logger' type. This type will be removed in a future release.
    /// </summary>
    [Register("org/slf4j/Logger", DoNotGenerateAcw = true)]
    [Obsolete("Use the 'Logger' type. This type will be removed in a future release.")]
    public abstract class LoggerConsts : Logger
    {
        /// <summary>
        /// Private constructor blocks any derivation from this type.
        /// </summary>
        private LoggerConsts()
        {
        }
    }
}
