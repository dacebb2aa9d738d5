using System;

namespace Obsalin
{
    public class AppSession
    {
        public AppSettings Cfg { get; set; } = new AppSettings();

        /// <summary>
        /// Stays default(DateTime) until a successful save sets it.
        /// </summary>
        public DateTime LastUpdate { get; set; }
    }
}
