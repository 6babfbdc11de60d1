/*
 * Stand-in for the driver library of the FireWire VXI interface (vxifw32.dll, part of a host that
 * cannot be had here). Locating a VXI cage lights the cage's indicator; here each request is only
 * recorded: one line with the two cage ids is appended to locate.log beside the registry folder
 * ($MONO_REGISTRY_PATH/../locate.log), where a person or a test reads it.
 */
#include <stdio.h>
#include <stdlib.h>

__attribute__((visibility("default"))) int E8491Locate(int cage_id_hi, int cage_id_lo)
{
	const char *registry = getenv("MONO_REGISTRY_PATH");
	char path[4096];
	FILE *log;

	snprintf(path, sizeof path, "%s/../locate.log", registry ? registry : ".");
	log = fopen(path, "a");
	if (log == NULL)
		return -1;
	fprintf(log, "Locate: indicator lit on the VXI cage 0x%08x 0x%08x\n", (unsigned)cage_id_hi, (unsigned)cage_id_lo);
	fclose(log);
	return 0;
}
