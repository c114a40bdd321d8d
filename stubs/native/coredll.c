/* Stand-in for Windows CE's coredll.dll: Mono loads it as libcoredll.so beside the program.
 * PlaySound prints which sound was asked for instead of playing it. */
#include <stdio.h>

int PlaySound(const char *sound, void *module, int flags)
{
    printf("PlaySound %s\n", sound ? sound : "(null)");
    fflush(stdout);
    return 1;
}
