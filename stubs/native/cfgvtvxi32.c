/* Stand-in for the native driver-configuration library cfgvtvxi32.dll (built as
 * libcfgvtvxi32.so). The machine's I/O configuration is the store folder named by
 * VTVXI_CONFIG_DIR (default: ioconfig): one key=value file per interface section, named by its
 * SICL name. The gateway units on the LAN are the lines of its "units" file:
 * address slot busaddress protocol connect-timeout-ms. */
#include <arpa/inet.h>
#include <dirent.h>
#include <netdb.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

/* Laid out exactly as the agent's IntfEntryStruct. */
typedef struct {
	char name[32];
	char visa_name[32];
	char visa_intf_type[16];
	int lu, slot, busaddr, sicl_inf, lan_delta, log_errors, lanProtocol, connect_timeout_ms;
	char hostname[80];
} IntfEntry;

static const char *protocols[] = { "Default", "Auto", "Vxi11", "SiclLan" };

static const char *store_dir(void)
{
	const char *dir = getenv("VTVXI_CONFIG_DIR");
	return dir ? dir : "ioconfig";
}

static void path_of(char *path, const char *name)
{
	snprintf(path, 512, "%s/%s", store_dir(), name);
}

static int section_exists(const char *name)
{
	char path[512];
	struct stat st;
	if (!name || !*name || strchr(name, '/'))
		return 0;
	path_of(path, name);
	return stat(path, &st) == 0 && S_ISREG(st.st_mode);
}

static int is_section(const char *name)
{
	return name[0] != '.' && strcmp(name, "units") && strcmp(name, "leds") && section_exists(name);
}

static int protocol_number(const char *name)
{
	for (int i = 0; i < 4; i++)
		if (!strcmp(protocols[i], name))
			return i;
	return atoi(name);
}

/* The value of key in a section, copied into value (size bytes); 0 when the key is missing. */
static int section_value(const char *name, const char *key, char *value, size_t size)
{
	char path[512], line[256];
	size_t len = strlen(key);
	int found = 0;
	path_of(path, name);
	FILE *f = fopen(path, "r");
	if (!f)
		return 0;
	while (!found && fgets(line, sizeof line, f))
		if (!strncmp(line, key, len) && line[len] == '=') {
			line[strcspn(line, "\r\n")] = 0;
			snprintf(value, size, "%s", line + len + 1);
			found = 1;
		}
	fclose(f);
	return found;
}

static int write_section(const IntfEntry *e)
{
	char path[512];
	mkdir(store_dir(), 0755);
	path_of(path, e->name);
	FILE *f = fopen(path, "w");
	if (!f)
		return 0;
	const char *protocol = e->lanProtocol >= 0 && e->lanProtocol < 4 ? protocols[e->lanProtocol] : "Default";
	fprintf(f, "SiclName=%s\nVisaName=%s\nVisaInterfaceType=%s\nLogicalUnit=%d\nHostname=%s\nLanProtocol=%s\n"
		"Slot=%d\nBusAddr=%d\nsicl_infinity=%d\nlan_delta=%d\nlog_errors=%d\nConnectTimeoutMs=%d\n",
		e->name, e->visa_name, e->visa_intf_type, e->lu, e->hostname, protocol,
		e->slot, e->busaddr, e->sicl_inf, e->lan_delta, e->log_errors, e->connect_timeout_ms);
	fclose(f);
	return 1;
}

static int int_value(const char *name, const char *key)
{
	char value[80] = "0";
	section_value(name, key, value, sizeof value);
	return atoi(value);
}

/* Calls fn for each configured section; returns how many there are. */
static int for_each_section(void (*fn)(const char *, void *), void *arg)
{
	int count = 0;
	struct dirent *d;
	DIR *dir = opendir(store_dir());
	if (!dir)
		return 0;
	while ((d = readdir(dir)))
		if (is_section(d->d_name)) {
			count++;
			if (fn)
				fn(d->d_name, arg);
		}
	closedir(dir);
	return count;
}

char *get_interface_description(void)
{
	return strdup("LAN-to-VXI gateway interface (simulated driver)");
}

char *get_visa_interface_type(void)
{
	return strdup("VXI");
}

int get_version(void)
{
	return 100;
}

int initialize_dll(void)
{
	return 1;
}

void uninitialize_dll(void)
{
}

int get_interface_count(void)
{
	return for_each_section(NULL, NULL);
}

int valid_existing_interface_entry(const char *name)
{
	return section_exists(name);
}

/* 1 when a unit on the LAN answers at the section's host, by name or by address; -1 (card
 * missing) when none does; 0 when there is no such section. */
int validate_interface_status(const char *name)
{
	char host[80] = "", address[INET_ADDRSTRLEN] = "", line[256], unit[64], path[512];
	struct addrinfo hints = { .ai_family = AF_INET }, *found;
	int status = -1;
	if (!section_exists(name))
		return 0;
	section_value(name, "Hostname", host, sizeof host);
	if (host[0] && getaddrinfo(host, NULL, &hints, &found) == 0) {
		inet_ntop(AF_INET, &((struct sockaddr_in *)found->ai_addr)->sin_addr, address, sizeof address);
		freeaddrinfo(found);
	}
	path_of(path, "units");
	FILE *f = fopen(path, "r");
	if (!f)
		return -1;
	while (status < 0 && fgets(line, sizeof line, f))
		if (sscanf(line, "%63s", unit) == 1 && (!strcmp(unit, host) || !strcmp(unit, address)))
			status = 1;
	fclose(f);
	return status;
}

int delete_interface_entry(const char *name, int valid_entry)
{
	char path[512];
	if (!section_exists(name))
		return 0;
	path_of(path, name);
	return remove(path) == 0;
}

int read_interface_entry(const char *name, IntfEntry *e)
{
	char value[80];
	if (!section_exists(name))
		return 0;
	section_value(name, "SiclName", e->name, sizeof e->name);
	section_value(name, "VisaName", e->visa_name, sizeof e->visa_name);
	section_value(name, "VisaInterfaceType", e->visa_intf_type, sizeof e->visa_intf_type);
	section_value(name, "Hostname", e->hostname, sizeof e->hostname);
	e->lu = int_value(name, "LogicalUnit");
	e->slot = int_value(name, "Slot");
	e->busaddr = int_value(name, "BusAddr");
	e->sicl_inf = int_value(name, "sicl_infinity");
	e->lan_delta = int_value(name, "lan_delta");
	e->log_errors = int_value(name, "log_errors");
	e->connect_timeout_ms = int_value(name, "ConnectTimeoutMs");
	e->lanProtocol = section_value(name, "LanProtocol", value, sizeof value) ? protocol_number(value) : 0;
	return 1;
}

/* Adds a section; a name that is taken (or empty) is refused. */
int add_interface_entry(const IntfEntry *e, void **cfg_status)
{
	char path[512];
	struct stat st;
	*cfg_status = NULL;
	if (!e->name[0] || strchr(e->name, '/'))
		return 0;
	path_of(path, e->name);
	if (stat(path, &st) == 0)
		return 0;
	return write_section(e);
}

/* Rewrites a section; a new SICL name renames it, unless that name is taken. */
int update_interface_entry(const char *name, const IntfEntry *e)
{
	char path[512];
	if (!section_exists(name) || !e->name[0] || strchr(e->name, '/'))
		return 0;
	if (strcmp(name, e->name)) {
		if (section_exists(e->name))
			return 0;
		path_of(path, name);
		remove(path);
	}
	return write_section(e);
}

/* The units that no configured section names as its host. */
typedef struct {
	char address[64];
	int slot, busaddr, protocol, connect_timeout_ms;
} Unit;

static void mark_host(const char *name, void *arg)
{
	char host[80] = "";
	Unit *unit = arg;
	section_value(name, "Hostname", host, sizeof host);
	if (!strcmp(host, unit->address))
		unit->address[0] = 0;
}

static int unconfigured_unit(int index, Unit *result)
{
	char line[256], protocol[32];
	Unit unit;
	int count = 0;
	char path[512];
	path_of(path, "units");
	FILE *f = fopen(path, "r");
	if (!f)
		return 0;
	while (fgets(line, sizeof line, f)) {
		if (sscanf(line, "%63s %d %d %31s %d", unit.address, &unit.slot, &unit.busaddr, protocol, &unit.connect_timeout_ms) != 5)
			continue;
		unit.protocol = protocol_number(protocol);
		for_each_section(mark_host, &unit);
		if (!unit.address[0])
			continue;
		if (count++ == index && result)
			*result = unit;
	}
	fclose(f);
	return count;
}

int get_unconfigured_interface_count(void)
{
	return unconfigured_unit(-1, NULL);
}

typedef struct {
	const char *key;
	const char *value;
	int used;
} Lookup;

static void find_value(const char *name, void *arg)
{
	char value[80];
	Lookup *lookup = arg;
	if (section_value(name, lookup->key, value, sizeof value) && !strcmp(value, lookup->value))
		lookup->used = 1;
}

/* The index-th number n (from 0) for which prefix+n is the value of key in no section. */
static int free_number(const char *key, const char *prefix, int index)
{
	char value[80];
	for (int n = 0;; n++) {
		snprintf(value, sizeof value, "%s%d", prefix, n);
		Lookup lookup = { key, value, 0 };
		for_each_section(find_value, &lookup);
		if (!lookup.used && index-- == 0)
			return n;
	}
}

int get_unconfigured_interface(int index, IntfEntry *e)
{
	Unit unit;
	if (index < 0 || index >= unconfigured_unit(index, &unit))
		return 0;
	snprintf(e->name, sizeof e->name, "vxi%d", free_number("SiclName", "vxi", index));
	snprintf(e->visa_name, sizeof e->visa_name, "VXI%d", free_number("VisaName", "VXI", index));
	snprintf(e->visa_intf_type, sizeof e->visa_intf_type, "VXI");
	snprintf(e->hostname, sizeof e->hostname, "%s", unit.address);
	e->lu = free_number("LogicalUnit", "", index);
	e->slot = unit.slot;
	e->busaddr = unit.busaddr;
	e->lanProtocol = unit.protocol;
	e->connect_timeout_ms = unit.connect_timeout_ms;
	e->sicl_inf = 120;
	e->lan_delta = 25;
	e->log_errors = 1;
	return 1;
}
