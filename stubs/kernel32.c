/* Stand-in for Windows' kernel32 on Linux: just the two calls that src/Support/CryptoNative.cs
   declares, doing their work with Linux's own calls. Built as libkernel32.so by the library's
   build where the OS is not Windows. */
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <mntent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/statvfs.h>

/* desiredAccess: GENERIC_READ (0x80000000) and GENERIC_WRITE (0x40000000).
   creationDisposition: CREATE_NEW, CREATE_ALWAYS, OPEN_EXISTING, OPEN_ALWAYS, TRUNCATE_EXISTING
   (1 to 5). Returns the descriptor, or -1 with errno left as the last error. */
intptr_t CreateFile(const char *fileName, unsigned desiredAccess, int shareMode, void *securityAttributes,
                    int creationDisposition, int flagsAndAttributes, void *templateFile)
{
    static const int dispositions[] = { 0, O_CREAT | O_EXCL, O_CREAT | O_TRUNC, 0, O_CREAT, O_TRUNC };
    int read = (desiredAccess & 0x80000000u) != 0, write = (desiredAccess & 0x40000000u) != 0;
    if (creationDisposition < 1 || creationDisposition > 5) {
        errno = EINVAL;
        return -1;
    }
    return open(fileName, (read && write ? O_RDWR : write ? O_WRONLY : O_RDONLY) | dispositions[creationDisposition], 0666);
}

/* Writes the device and the file-system type of the mount that holds rootPathName into the two
   buffers, within the sizes given, and its file-system id, longest name and read-only flag
   (FILE_READ_ONLY_VOLUME, 0x80000) into the three numbers; returns 0 where the path does not
   exist. */
int GetVolumeInformationA(const char *rootPathName, char *volumeNameBuffer, int volumeNameSize,
                          unsigned *volumeSerialNumber, unsigned *maximumComponentLength, unsigned *fileSystemFlags,
                          char *fileSystemNameBuffer, int fileSystemNameSize)
{
    char path[PATH_MAX];
    size_t best = 0;
    int found = 0;
    struct mntent *m;
    struct statvfs vfs;
    FILE *mounts;
    if (!realpath(rootPathName, path) || statvfs(path, &vfs) != 0 || !(mounts = setmntent("/proc/self/mounts", "r")))
        return 0;
    if (volumeSerialNumber)
        *volumeSerialNumber = (unsigned)vfs.f_fsid;
    if (maximumComponentLength)
        *maximumComponentLength = (unsigned)vfs.f_namemax;
    if (fileSystemFlags)
        *fileSystemFlags = vfs.f_flag & ST_RDONLY ? 0x80000 : 0;
    while ((m = getmntent(mounts))) {
        size_t n = strlen(m->mnt_dir);
        if (strncmp(path, m->mnt_dir, n) == 0 && (n == 1 || path[n] == '/' || path[n] == 0) && n >= best) {
            best = n;
            found = 1;
            if (volumeNameBuffer && volumeNameSize > 0)
                snprintf(volumeNameBuffer, volumeNameSize, "%s", m->mnt_fsname);
            if (fileSystemNameBuffer && fileSystemNameSize > 0)
                snprintf(fileSystemNameBuffer, fileSystemNameSize, "%s", m->mnt_type);
        }
    }
    endmntent(mounts);
    return found;
}
