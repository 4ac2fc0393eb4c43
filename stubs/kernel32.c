/*
 * Stand-in for Windows' kernel32 GetVolumeInformation, which Linux lacks; HddInfo.GetVolumeSerial
 * calls it. The drive root it is given stands for this machine's root file system: the serial
 * number is that file system's id, with its maximum name length, flags and type name. The
 * program's build compiles it into libkernel32.so beside the program when not on Windows, and
 * the program's App.config maps kernel32.dll to it for Mono.
 */
#include <mntent.h>
#include <stdio.h>
#include <string.h>
#include <sys/statvfs.h>

long GetVolumeInformation(const char *rootPathName, char *volumeNameBuffer, unsigned int volumeNameSize,
	unsigned int *volumeSerialNumber, unsigned int *maximumComponentLength, unsigned int *fileSystemFlags,
	char *fileSystemNameBuffer, unsigned int fileSystemNameSize)
{
	struct statvfs root;
	struct mntent *mount;
	FILE *mounts;

	(void)rootPathName;
	if (statvfs("/", &root) != 0)
		return 0;

	*volumeSerialNumber = (unsigned int)(root.f_fsid ^ (root.f_fsid >> 32));
	*maximumComponentLength = (unsigned int)root.f_namemax;
	*fileSystemFlags = (unsigned int)root.f_flag;
	if (volumeNameSize > 0)
		volumeNameBuffer[0] = '\0';

	/* The type of the last file system mounted on "/", the one in use. */
	if (fileSystemNameSize > 0)
		fileSystemNameBuffer[0] = '\0';
	mounts = setmntent("/proc/self/mounts", "r");
	if (mounts != NULL)
	{
		while ((mount = getmntent(mounts)) != NULL)
			if (strcmp(mount->mnt_dir, "/") == 0 && fileSystemNameSize > 0)
				snprintf(fileSystemNameBuffer, fileSystemNameSize, "%s", mount->mnt_type);
		endmntent(mounts);
	}
	return 1;
}
