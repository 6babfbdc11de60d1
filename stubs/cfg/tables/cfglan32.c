/*
 * Part of the stand-in for the configuration libraries (see ../cfg.h). Table of the LAN (TCP/IP)
 * interface library, cfglan32: the record of IocAgentTcpip.
 */
#include <stddef.h>
#include "../cfg.h"

static const struct cfg_field fields[] = {
	{ "SiclName", CFG_STRING, 0, 32 },
	{ "VisaName", CFG_STRING, 32, 32 },
	{ "VisaIntfType", CFG_STRING, 64, 16 },
	{ "Lu", CFG_INT, 80, 4 },
	{ "log_errors", CFG_INT, 84, 4 },
	{ "lan_delta", CFG_INT, 88, 4 },
	{ "sicl_infinity", CFG_INT, 92, 4 },
	{ "Slot", CFG_INT, 96, 4 },
	{ "BusAddr", CFG_INT, 100, 4 },
	{ "sigio", CFG_INT, 104, 4 },
	{ "lanProtocol", CFG_INT, 108, 4 },
	{ "ConnectTimeoutMs", CFG_INT, 112, 4 },
	{ "TcpPortmapRequest", CFG_INT, 116, 4 },
	{ NULL }
};

const struct cfg_library cfg_library = {
	"agtlan", "LAN (TCP/IP) interface", "TCPIP", fields, 0, NULL, NULL, NULL
};
