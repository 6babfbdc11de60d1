/*
 * Part of the stand-in for the configuration libraries (see ../cfg.h). Table of the VXI-over-GPIB
 * interface library, cfggpv32: the record of IocAgentVxiGpib.
 */
#include <stddef.h>
#include "../cfg.h"

static const struct cfg_field fields[] = {
	{ "VisaName", CFG_STRING, 0, 32 },
	{ "VisaIntfType", CFG_STRING, 32, 10 },
	{ "CmdModIntf", CFG_STRING, 42, 32 },
	{ "CmdModPrimAddr", CFG_STRING, 74, 6 },
	{ NULL }
};

const struct cfg_library cfg_library = {
	"cfggpv", "VXI mainframe over GPIB", "GPIB-VXI", fields, 0, NULL, NULL, NULL
};
