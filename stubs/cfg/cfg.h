/*
 * Stand-in for the configuration libraries of the instrument I/O drivers (cfgXXX32.dll, part of a
 * host that cannot be had here). One shared library is built per driver from cfg.c and the
 * driver's table in tables/: the table says how the driver's entry record (the agent's
 * IntfEntryStruct) maps to the values of an interface section in the registry. The sections live
 * where the program reads them back, in Mono's registry files under $MONO_REGISTRY_PATH, below
 * HKEY_LOCAL_MACHINE\SOFTWARE\Agilent\IO Libraries\CurrentVersion, one key per interface. The
 * interfaces that are present but not configured are the keys below
 * ...\IO Libraries\Present\<driver name>, written by whoever prepares the run.
 */
#ifndef CFG_H
#define CFG_H

/* CFG_HEX: an int kept as hexadecimal text ("0x1F"). */
enum cfg_kind { CFG_STRING, CFG_INT, CFG_HEX };

/* One member of the entry record and the registry value it is kept in. */
struct cfg_field {
	const char *value_name;
	enum cfg_kind kind;
	int offset;
	int size;             /* bytes of a string member, terminator included */
};

/* A value written into each section the library adds, besides the record's members. */
struct cfg_default {
	const char *value_name;
	const char *value;
};

struct cfg_values;

struct cfg_library {
	const char *driver_name;          /* get_driver_name; the "Driver" value of each section */
	const char *description;          /* get_interface_description */
	const char *visa_type;            /* get_visa_interface_type */
	const struct cfg_field *fields;   /* ends with a null value_name */
	int key_field;                    /* index of the member that names the section */
	const struct cfg_default *defaults; /* ends with a null value_name; may be null */
	/* validate_interface_status for a section's values; null means always 1 (valid). */
	int (*validate)(const char *section, struct cfg_values *values);
	/* Called with the record after add or update has written it into values, with the section
	 * as stored before (null for add); may be null. */
	void (*written)(const char *section, void *entry, struct cfg_values *values);
	/* The value by which a section is matched with its present interface; null: the member
	 * that names the section. */
	const char *identity;
};

extern const struct cfg_library cfg_library;

/* Values of one registry key, as read from its values.xml. */
const char *cfg_get(struct cfg_values *values, const char *name);
void cfg_set(struct cfg_values *values, const char *name, const char *text);

/* For the hooks of a table: */
/* The values of the present interface whose identity (see cfg_library) is key, or null. */
struct cfg_values *cfg_present(const char *key);
/* The values of this driver's section as stored, or null; freed by cfg_free_section. */
struct cfg_values *cfg_read_section(const char *section);
void cfg_free_section(struct cfg_values *values);
/* The number of this driver's sections whose value name holds text. */
int cfg_count_sections(const char *name, const char *text);

#endif
