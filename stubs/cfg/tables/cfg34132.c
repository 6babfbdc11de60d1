/*
 * Part of the stand-in for the configuration libraries (see ../cfg.h). Table of the ISA GPIB card
 * library, cfg34132: the record of IocAgentGpibIsa (136 bytes; the rebootRequired member at 128 is
 * no value but the library's answer). The checks of a section follow what it holds and what the
 * run lists as present; IsIrqAuto is an entry point of this library alone.
 */
#include <stddef.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include "../cfg.h"

#define REBOOT_REQUIRED_OFFSET 128
#define VALIDATE_OK 1
#define VALIDATE_CARD_MISSING -1
#define VALIDATE_SWITCHES_INVALID -2
#define VALIDATE_IRQ_MISSING -3
#define VALIDATE_IRQ_INVALID -4
#define VALIDATE_IRQ_DUPLICATE -5

static const struct cfg_field fields[] = {
	{ "SiclName", CFG_STRING, 0, 32 },
	{ "VisaName", CFG_STRING, 32, 32 },
	{ "VisaIntfType", CFG_STRING, 64, 5 },
	{ "BaseAddress", CFG_STRING, 69, 32 },
	{ "Lu", CFG_INT, 104, 4 },
	{ "IRQ", CFG_INT, 108, 4 },
	{ "BusAddr", CFG_INT, 112, 4 },
	{ "SysCtl", CFG_INT, 116, 4 },
	{ "PNPvid", CFG_HEX, 120, 4 },
	{ "PNPsn", CFG_HEX, 124, 4 },
	{ "488BoardNumber", CFG_INT, 132, 4 },
	{ NULL }
};

static const struct cfg_default defaults[] = {
	{ "Slot", "0" },
	{ NULL }
};

/*
 * A card must be present (listed under Present by its base address); its switch settings, when
 * given, are at least five characters of 0 and 1; its IRQ is a whole number from 0 to 15 that no
 * other card of this library holds.
 */
static int validate(const char *section, struct cfg_values *values)
{
	const char *base = cfg_get(values, "BaseAddress");
	const char *switches = cfg_get(values, "Switches");
	const char *irq = cfg_get(values, "IRQ");
	char *end;
	(void)section;
	if (!base || !cfg_present(base))
		return VALIDATE_CARD_MISSING;
	if (switches && (strlen(switches) < 5 || strspn(switches, "01") != strlen(switches)))
		return VALIDATE_SWITCHES_INVALID;
	if (!irq || !irq[0])
		return VALIDATE_IRQ_MISSING;
	long number = strtol(irq, &end, 10);
	if (*end || number < 0 || number > 15)
		return VALIDATE_IRQ_INVALID;
	if (cfg_count_sections("IRQ", irq) > 1)
		return VALIDATE_IRQ_DUPLICATE;
	return VALIDATE_OK;
}

static int differs(struct cfg_values *a, struct cfg_values *b, const char *name)
{
	const char *x = cfg_get(a, name), *y = cfg_get(b, name);
	return strcasecmp(x ? x : "", y ? y : "") != 0;
}

/*
 * The driver takes a card's IRQ and base address when the computer starts: a restart is required
 * for a card new to the configuration and when either changes. A new section takes the card's
 * switch settings from the present card at its base address.
 */
static void written(const char *section, void *entry, struct cfg_values *values)
{
	const char *base = cfg_get(values, "BaseAddress");
	struct cfg_values *card = cfg_present(base ? base : "");
	struct cfg_values *stored = section ? cfg_read_section(section) : NULL;
	int reboot = 1;
	if (stored) {
		reboot = differs(stored, values, "IRQ") || differs(stored, values, "BaseAddress");
		cfg_free_section(stored);
	}
	if (card && !cfg_get(values, "Switches") && cfg_get(card, "Switches"))
		cfg_set(values, "Switches", cfg_get(card, "Switches"));
	*(int *)((char *)entry + REBOOT_REQUIRED_OFFSET) = reboot;
}

/* A plug and play card (one with a vendor id) gets its IRQ by itself. */
__attribute__((visibility("default"))) int IsIrqAuto(int pnpVendorId)
{
	return pnpVendorId != 0;
}

const struct cfg_library cfg_library = {
	"ag341i", "ISA GPIB card", "GPIB", fields, 0, defaults, validate, written, "BaseAddress"
};
