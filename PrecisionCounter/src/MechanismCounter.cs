/*
 * Times an interval in seconds with the Windows high-resolution performance counter; Start must
 * run before Finish, because both share static tick fields, so only one timing can be in progress
 * at a time.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace PrecisionCounter {
    public class MechanismCounter {
        [DllImport("Kernel32.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern bool QueryPerformanceCounter(ref long performanceCount);

        [DllImport("Kernel32.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern bool QueryPerformanceFrequency(ref long frequency);

        private static long _start;
        private static long finish;
        private static long freq;

        public static void Start() {
            _start = 0;
            QueryPerformanceCounter(ref _start);
        }

        public static float Finish() {
            finish = 0;
            QueryPerformanceCounter(ref finish);

            freq = 0;
            QueryPerformanceFrequency(ref freq);

            // A difference of 3,000,000 ticks at a frequency of 10,000,000 ticks per second gives
            // 0.3 seconds.
            return (float)(finish - _start) / freq;
        }
    }
}
