using log4net;

namespace SelraNia.Common.Logging
{
    /// <summary>
    /// The library's loggers. They write through log4net, so the site or program that uses the
    /// library decides where the lines go (XmlConfigurator or BasicConfigurator).
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// The general log of the web code.
        /// </summary>
        public static ILog GetLog()
        {
            return LogManager.GetLogger(typeof(Log).Assembly, "SelraNia");
        }

        /// <summary>
        /// The log of server-side work such as conversions and SQL building.
        /// </summary>
        public static ILog ServerLog
        {
            get { return LogManager.GetLogger(typeof(Log).Assembly, "SelraNia.Server"); }
        }
    }
}
