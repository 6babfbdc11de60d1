/*
 * Stand-in for the configuration libraries of the instrument I/O drivers: the entry points every
 * agent imports, working on the registry sections of the driver named by the table it is built
 * with (see cfg.h). Strings are returned as heap copies, which the caller frees.
 */
#include <ctype.h>
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>
#include "cfg.h"

#define EXPORT __attribute__((visibility("default")))
#define MAX_VALUES 64
#define MAX_PRESENT 32

struct cfg_value {
	char name[64];
	char type[16];
	char *text;
};

struct cfg_values {
	int count;
	struct cfg_value items[MAX_VALUES];
};

static const char *root_key = "software/agilent/io libraries/currentversion";
static const char *present_key = "software/agilent/io libraries/present";

/* The present interfaces read by initialize_dll, and whether they were read. */
static struct cfg_values present[MAX_PRESENT];
static int present_count = -1;
static int status_block[4];

/* The folder of a key: $MONO_REGISTRY_PATH/LocalMachine/<key>/<name>, in lower case as Mono keeps it. */
static void key_path(char *path, size_t size, const char *key, const char *name)
{
	const char *base = getenv("MONO_REGISTRY_PATH");
	int start = snprintf(path, size, "%s/LocalMachine/", base ? base : ".");
	int n = snprintf(path + start, size - start, "%s/%s", key, name ? name : "") + start;
	for (int i = start; i < n && path[i]; i++)
		path[i] = path[i] == '\\' ? '/' : (char)tolower((unsigned char)path[i]);
}

const char *cfg_get(struct cfg_values *values, const char *name)
{
	for (int i = 0; i < values->count; i++)
		if (strcasecmp(values->items[i].name, name) == 0)
			return values->items[i].text;
	return NULL;
}

void cfg_set(struct cfg_values *values, const char *name, const char *text)
{
	struct cfg_value *value = NULL;
	for (int i = 0; i < values->count && !value; i++)
		if (strcasecmp(values->items[i].name, name) == 0)
			value = &values->items[i];
	if (!value) {
		if (values->count == MAX_VALUES)
			return;
		value = &values->items[values->count++];
		snprintf(value->name, sizeof value->name, "%s", name);
	} else
		free(value->text);
	snprintf(value->type, sizeof value->type, "string");
	value->text = strdup(text);
}

static void free_values(struct cfg_values *values)
{
	for (int i = 0; i < values->count; i++)
		free(values->items[i].text);
	values->count = 0;
}

static void unescape(char *text)
{
	static const char *names[] = { "&amp;", "&lt;", "&gt;", "&quot;", "&apos;" };
	static const char chars[] = "&<>\"'";
	char *out = text;
	while (*text) {
		int done = 0;
		for (int i = 0; i < 5 && !done; i++)
			if (strncmp(text, names[i], strlen(names[i])) == 0) {
				*out++ = chars[i];
				text += strlen(names[i]);
				done = 1;
			}
		if (!done)
			*out++ = *text++;
	}
	*out = 0;
}

static void attribute(const char *tag, const char *end, const char *name, char *out, size_t size)
{
	char pattern[32];
	snprintf(pattern, sizeof pattern, "%s=\"", name);
	const char *at = strstr(tag, pattern);
	out[0] = 0;
	if (at && at < end) {
		at += strlen(pattern);
		const char *close = strchr(at, '"');
		size_t n = close ? (size_t)(close - at) : 0;
		snprintf(out, size, "%.*s", (int)(n < size ? n : size - 1), at);
	}
}

/* Reads the values of the key in folder; 0 when the key has no values file. */
static int load_values(const char *folder, struct cfg_values *values)
{
	char file[1024];
	values->count = 0;
	snprintf(file, sizeof file, "%s/values.xml", folder);
	FILE *f = fopen(file, "r");
	if (!f)
		return 0;
	fseek(f, 0, SEEK_END);
	long size = ftell(f);
	rewind(f);
	char *xml = calloc(1, size + 1);
	if (fread(xml, 1, size, f) != (size_t)size)
		size = 0;
	fclose(f);
	for (char *tag = strstr(xml, "<value "); tag && values->count < MAX_VALUES; tag = strstr(tag + 1, "<value ")) {
		char *end = strchr(tag, '>');
		if (!end)
			break;
		struct cfg_value *value = &values->items[values->count++];
		attribute(tag, end, "name", value->name, sizeof value->name);
		attribute(tag, end, "type", value->type, sizeof value->type);
		unescape(value->name);
		if (end[-1] == '/') {
			value->text = strdup("");
			continue;
		}
		char *close = strstr(end, "</value>");
		size_t n = close ? (size_t)(close - end - 1) : 0;
		value->text = strndup(end + 1, n);
		unescape(value->text);
	}
	free(xml);
	return 1;
}

static void write_escaped(FILE *f, const char *text)
{
	for (; *text; text++)
		switch (*text) {
		case '&': fputs("&amp;", f); break;
		case '<': fputs("&lt;", f); break;
		case '>': fputs("&gt;", f); break;
		case '"': fputs("&quot;", f); break;
		default: fputc(*text, f);
		}
}

static int save_values(const char *folder, struct cfg_values *values)
{
	char file[1024];
	char *slash = (char *)folder;
	while ((slash = strchr(slash + 1, '/')) != NULL) {
		*slash = 0;
		mkdir(folder, 0755);
		*slash = '/';
	}
	mkdir(folder, 0755);
	snprintf(file, sizeof file, "%s/values.xml", folder);
	FILE *f = fopen(file, "w");
	if (!f)
		return 0;
	fputs("<values>\n", f);
	for (int i = 0; i < values->count; i++) {
		fputs("<value name=\"", f);
		write_escaped(f, values->items[i].name);
		fprintf(f, "\"\ntype=\"%s\">", values->items[i].type);
		write_escaped(f, values->items[i].text);
		fputs("</value>\n", f);
	}
	fputs("</values>\n", f);
	fclose(f);
	return 1;
}

/* Reads an interface section of this driver; 0 when there is none. */
static int load_section(const char *section, struct cfg_values *values, char *folder, size_t size)
{
	key_path(folder, size, root_key, section);
	if (!section || !section[0] || !load_values(folder, values))
		return 0;
	const char *driver = cfg_get(values, "Driver");
	if (driver && strcasecmp(driver, cfg_library.driver_name) == 0)
		return 1;
	free_values(values);
	return 0;
}

static int section_exists(const char *section)
{
	char folder[1024], file[1100];
	key_path(folder, sizeof folder, root_key, section);
	snprintf(file, sizeof file, "%s/values.xml", folder);
	return access(file, F_OK) == 0;
}

static void entry_to_values(const void *entry, struct cfg_values *values)
{
	char text[256];
	for (const struct cfg_field *field = cfg_library.fields; field->value_name; field++) {
		const char *member = (const char *)entry + field->offset;
		if (field->kind == CFG_STRING)
			snprintf(text, sizeof text, "%.*s", field->size - 1, member);
		else if (field->kind == CFG_HEX)
			snprintf(text, sizeof text, "0x%X", *(const unsigned *)member);
		else
			snprintf(text, sizeof text, "%d", *(const int *)member);
		cfg_set(values, field->value_name, text);
	}
}

static void values_to_entry(struct cfg_values *values, void *entry)
{
	for (const struct cfg_field *field = cfg_library.fields; field->value_name; field++) {
		const char *text = cfg_get(values, field->value_name);
		char *member = (char *)entry + field->offset;
		if (field->kind == CFG_STRING) {
			memset(member, 0, field->size);
			if (text)
				strncpy(member, text, field->size - 1);
		} else if (field->kind == CFG_HEX)
			*(int *)member = text ? (int)strtoul(text, NULL, 16) : 0;
		else
			*(int *)member = text ? atoi(text) : 0;
	}
}

static const char *key_of(struct cfg_values *values)
{
	const char *key = cfg_get(values, cfg_library.fields[cfg_library.key_field].value_name);
	return key ? key : "";
}

/* The value that matches a section with its present interface. */
static const char *identity_of(struct cfg_values *values)
{
	const char *identity = cfg_library.identity ? cfg_get(values, cfg_library.identity) : key_of(values);
	return identity ? identity : "";
}

static int compare_names(const void *a, const void *b)
{
	return strcmp(*(char *const *)a, *(char *const *)b);
}

static void load_present(void)
{
	char folder[1024], entry[1300];
	char *names[MAX_PRESENT];
	int count = 0;
	present_count = 0;
	key_path(folder, sizeof folder, present_key, cfg_library.driver_name);
	DIR *dir = opendir(folder);
	if (!dir)
		return;
	for (struct dirent *d; (d = readdir(dir)) && count < MAX_PRESENT; )
		if (d->d_name[0] != '.')
			names[count++] = strdup(d->d_name);
	closedir(dir);
	qsort(names, count, sizeof names[0], compare_names);
	for (int i = 0; i < count; i++) {
		snprintf(entry, sizeof entry, "%s/%s", folder, names[i]);
		if (load_values(entry, &present[present_count]))
			present_count++;
		free(names[i]);
	}
}

/* The index-th present interface that has no section yet, or null. */
static struct cfg_values *unconfigured(int index)
{
	if (present_count < 0)
		load_present();
	for (int i = 0; i < present_count; i++)
		if ((cfg_library.identity ? cfg_count_sections(cfg_library.identity, identity_of(&present[i])) == 0
				: !section_exists(key_of(&present[i]))) && index-- == 0)
			return &present[i];
	return NULL;
}

struct cfg_values *cfg_present(const char *key)
{
	if (present_count < 0)
		load_present();
	for (int i = 0; i < present_count; i++)
		if (strcasecmp(identity_of(&present[i]), key) == 0)
			return &present[i];
	return NULL;
}

struct cfg_values *cfg_read_section(const char *section)
{
	char folder[1024];
	struct cfg_values *values = malloc(sizeof *values);
	if (load_section(section, values, folder, sizeof folder))
		return values;
	free(values);
	return NULL;
}

void cfg_free_section(struct cfg_values *values)
{
	free_values(values);
	free(values);
}

int cfg_count_sections(const char *name, const char *text)
{
	char folder[1024], section_folder[1300];
	struct cfg_values values;
	int count = 0;
	key_path(folder, sizeof folder, root_key, NULL);
	DIR *dir = opendir(folder);
	if (!dir)
		return 0;
	for (struct dirent *d; (d = readdir(dir)); )
		if (d->d_name[0] != '.' && load_section(d->d_name, &values, section_folder, sizeof section_folder)) {
			const char *value = cfg_get(&values, name);
			if (value && strcasecmp(value, text) == 0)
				count++;
			free_values(&values);
		}
	closedir(dir);
	return count;
}

EXPORT void uninitialize_dll(void)
{
	for (int i = 0; i < present_count; i++)
		free_values(&present[i]);
	present_count = -1;
}

EXPORT int initialize_dll(void)
{
	uninitialize_dll();
	load_present();
	return 0;
}

EXPORT char *get_interface_description(void) { return strdup(cfg_library.description); }
EXPORT char *get_visa_interface_type(void) { return strdup(cfg_library.visa_type); }
EXPORT char *get_driver_name(void) { return strdup(cfg_library.driver_name); }
EXPORT int get_version(void) { return 1; }

EXPORT int get_interface_count(void)
{
	return cfg_count_sections("Driver", cfg_library.driver_name);
}

EXPORT int get_unconfigured_interface_count(void)
{
	int count = 0;
	while (unconfigured(count))
		count++;
	return count;
}

EXPORT int get_unconfigured_interface(int index, void *entry)
{
	struct cfg_values *values = unconfigured(index);
	if (!values)
		return 0;
	values_to_entry(values, entry);
	return 1;
}

EXPORT int valid_existing_interface_entry(const char *section)
{
	char folder[1024];
	struct cfg_values values;
	int found = load_section(section, &values, folder, sizeof folder);
	free_values(&values);
	return found;
}

EXPORT int validate_interface_status(const char *section)
{
	char folder[1024];
	struct cfg_values values;
	if (!load_section(section, &values, folder, sizeof folder))
		return 0;
	int status = cfg_library.validate ? cfg_library.validate(section, &values) : 1;
	free_values(&values);
	return status;
}

EXPORT int read_interface_entry(const char *section, void *entry)
{
	char folder[1024];
	struct cfg_values values;
	if (!load_section(section, &values, folder, sizeof folder))
		return 0;
	values_to_entry(&values, entry);
	free_values(&values);
	return 1;
}

EXPORT int update_interface_entry(const char *section, void *entry)
{
	char folder[1024];
	struct cfg_values values;
	if (!load_section(section, &values, folder, sizeof folder))
		return 0;
	entry_to_values(entry, &values);
	if (cfg_library.written)
		cfg_library.written(section, entry, &values);
	/* A section is named by its key member: when that changes, the section moves to the new name. */
	const char *key = key_of(&values);
	char moved[1024], file[1100];
	if (key[0] && strcasecmp(key, section) != 0) {
		if (section_exists(key)) {
			free_values(&values);
			return 0;
		}
		snprintf(file, sizeof file, "%s/values.xml", folder);
		unlink(file);
		rmdir(folder);
		key_path(moved, sizeof moved, root_key, key);
		strcpy(folder, moved);
	}
	int saved = save_values(folder, &values);
	free_values(&values);
	return saved;
}

EXPORT int add_interface_entry(void *entry, void **status)
{
	char folder[1024];
	struct cfg_values values = { 0 };
	*status = status_block;
	entry_to_values(entry, &values);
	const char *section = key_of(&values);
	if (!section[0] || section_exists(section)) {
		free_values(&values);
		return 0;
	}
	key_path(folder, sizeof folder, root_key, section);
	cfg_set(&values, "Driver", cfg_library.driver_name);
	for (const struct cfg_default *d = cfg_library.defaults; d && d->value_name; d++)
		if (!cfg_get(&values, d->value_name))
			cfg_set(&values, d->value_name, d->value);
	if (cfg_library.written)
		cfg_library.written(NULL, entry, &values);
	int saved = save_values(folder, &values);
	free_values(&values);
	return saved;
}

EXPORT int delete_interface_entry(const char *section, int valid_entry)
{
	char folder[1024], file[1100];
	struct cfg_values values;
	(void)valid_entry;
	if (!load_section(section, &values, folder, sizeof folder))
		return 0;
	free_values(&values);
	snprintf(file, sizeof file, "%s/values.xml", folder);
	unlink(file);
	rmdir(folder);
	return 1;
}

EXPORT int auto_config(void)
{
	int added = 0;
	struct cfg_values *values;
	while ((values = unconfigured(0)) != NULL) {
		char entry[1024] = { 0 };
		void *status;
		values_to_entry(values, entry);
		if (!add_interface_entry(entry, &status))
			break;
		added++;
	}
	return added;
}
