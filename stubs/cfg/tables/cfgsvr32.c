/*
 * Part of the stand-in for the configuration libraries (see ../cfg.h). Table of the remote I/O
 * server library, cfgsvr32: the record of IocAgentRemoteIoServer.
 */
#include <stddef.h>
#include "../cfg.h"

static const struct cfg_field fields[] = {
	{ "SiclName", CFG_STRING, 0, 32 },
	{ "Lu", CFG_INT, 32, 4 },
	{ "log_errors", CFG_INT, 36, 4 },
	{ "log_locks_conns", CFG_INT, 40, 4 },
	{ "keepalives", CFG_INT, 44, 4 },
	{ "sicl_infinity", CFG_INT, 48, 4 },
	{ "Slot", CFG_INT, 52, 4 },
	{ "BusAddr", CFG_INT, 56, 4 },
	{ NULL }
};

const struct cfg_library cfg_library = {
	"aglansvr", "Remote I/O server", "SICL", fields, 0, NULL, NULL, NULL
};
