/* Stand-in for the two performance-counter calls of Windows' Kernel32.dll that PrecisionCounter
   makes; this machine has no Kernel32.dll. The counter is CLOCK_MONOTONIC in nanoseconds. */
#include <time.h>

int QueryPerformanceCounter(long long *count)
{
    struct timespec ts;
    if (clock_gettime(CLOCK_MONOTONIC, &ts) != 0)
        return 0;
    *count = (long long)ts.tv_sec * 1000000000LL + ts.tv_nsec;
    return 1;
}

int QueryPerformanceFrequency(long long *frequency)
{
    *frequency = 1000000000LL;
    return 1;
}
