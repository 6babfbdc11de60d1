/*
 * Part of the stand-in for the configuration libraries (see ../cfg.h). Table of the remote GPIB
 * interface library, cfggln32: the record of IocAgentGpibRemote (204 bytes). A section is named by
 * its SICL name; LocalLANName holds the SICL name of the LAN interface of this computer through
 * which the remote host is reached. The agent also checks LANName, which the record has no member
 * for: a new section gets it empty.
 */
#include <stddef.h>
#include "../cfg.h"

static const struct cfg_field fields[] = {
	{ "VisaName", CFG_STRING, 0, 32 },
	{ "VisaIntfType", CFG_STRING, 32, 12 },
	{ "Hostname", CFG_STRING, 44, 80 },
	{ "RemoteSiclIntf", CFG_STRING, 124, 20 },
	{ "LocalLANName", CFG_STRING, 144, 20 },
	{ "SiclName", CFG_STRING, 164, 32 },
	{ "Lu", CFG_INT, 196, 4 },
	{ "488BoardNumber", CFG_INT, 200, 4 },
	{ NULL }
};

static const struct cfg_default defaults[] = {
	{ "LANName", "" },
	{ NULL }
};

const struct cfg_library cfg_library = {
	"agRemoteGpib", "Remote GPIB interface", "GPIB", fields, 5, defaults, NULL, NULL
};
