/* Stand-in for the Windows (CE) calls that DaldaNex makes: GetAdaptersInfo (iphlpapi.dll) and
   GetDeviceUniqueID (coredll.dll). The build compiles it into libwinapi.so beside DaldaNex.exe,
   and DaldaNex.exe.config maps both DLLs to it under Mono. */
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define ADAPTER_INFO_SIZE 640 /* one 32-bit IP_ADAPTER_INFO */
#define ERROR_BUFFER_OVERFLOW 111
#define ERROR_NO_DATA 232

/* The hardware address of the first interface, by name, whose address is not all zero (the
   loopback's is). */
static int elso_mac(unsigned char mac[6])
{
    struct dirent **nevek;
    int n = scandir("/sys/class/net", &nevek, NULL, alphasort), talalt = 0;
    for (int i = 0; i < n; i++) {
        char ut[512];
        unsigned int b[6];
        snprintf(ut, sizeof ut, "/sys/class/net/%s/address", nevek[i]->d_name);
        FILE *f = fopen(ut, "r");
        if (f && !talalt && fscanf(f, "%x:%x:%x:%x:%x:%x", &b[0], &b[1], &b[2], &b[3], &b[4], &b[5]) == 6
            && (b[0] | b[1] | b[2] | b[3] | b[4] | b[5])) {
            for (int k = 0; k < 6; k++)
                mac[k] = (unsigned char)b[k];
            talalt = 1;
        }
        if (f)
            fclose(f);
        free(nevek[i]);
    }
    if (n >= 0)
        free(nevek);
    return talalt;
}

int GetAdaptersInfo(unsigned char *info, unsigned int *size)
{
    unsigned char mac[6];
    int hossz = 6;
    if (info == NULL || *size < ADAPTER_INFO_SIZE) {
        *size = ADAPTER_INFO_SIZE;
        return ERROR_BUFFER_OVERFLOW;
    }
    if (!elso_mac(mac))
        return ERROR_NO_DATA;
    memset(info, 0, ADAPTER_INFO_SIZE);
    memcpy(info + 400, &hossz, 4); /* AddressLength */
    memcpy(info + 404, mac, 6);    /* Address */
    return 0;
}

/* A 20-byte ID of this machine (/etc/machine-id) for the given application data: a round of
   FNV-1a over both for each byte. */
int GetDeviceUniqueID(unsigned char *appdata, int cbappdata, int version, unsigned char *output, unsigned int *cboutput)
{
    char gep[64] = "";
    FILE *f = fopen("/etc/machine-id", "r");
    if (f) {
        if (!fgets(gep, sizeof gep, f))
            gep[0] = 0;
        fclose(f);
    }
    for (int i = 0; i < 20; i++) {
        unsigned int h = 2166136261u ^ (unsigned int)i;
        for (size_t k = 0; k < strlen(gep); k++)
            h = (h ^ (unsigned char)gep[k]) * 16777619u;
        for (int k = 0; k < cbappdata; k++)
            h = (h ^ appdata[k]) * 16777619u;
        output[i] = (unsigned char)(h >> 24);
    }
    *cboutput = 20;
    return 0;
}
