/* Stand-in for the native LAN discovery library vtvxidiscovery.dll (built as
 * libvtvxidiscovery.so). The LAN is the "units" file of the store folder named by
 * VTVXI_CONFIG_DIR (default: ioconfig), one unit a line: address slot busaddress protocol
 * connect-timeout-ms. Setting a unit's LEDs appends "address value" to the folder's "leds" file. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* The caller's buffer holds 20 characters. */
#define BUFFER_CHARS 20

static char (*found)[64];
static int found_count;

static FILE *open_store_file(const char *name, const char *mode)
{
	char path[512];
	const char *dir = getenv("VTVXI_CONFIG_DIR");
	snprintf(path, sizeof path, "%s/%s", dir ? dir : "ioconfig", name);
	return fopen(path, mode);
}

/* Reads the addresses of the units, at most max of them; returns how many. */
static int read_units(char (*addresses)[64], int max)
{
	char line[256], address[64];
	int count = 0;
	FILE *f = open_store_file("units", "r");
	if (!f)
		return 0;
	while (count < max && fgets(line, sizeof line, f))
		if (sscanf(line, "%63s", address) == 1)
			strcpy(addresses[count++], address);
	fclose(f);
	return count;
}

static void copy_out(char **buffer, const char *address)
{
	strncpy(*buffer, address, BUFFER_CHARS);
	(*buffer)[BUFFER_CHARS] = 0;
}

int vtex2500_findinstr_dotnet_init(char **instruments, int maxinstr, int *numinstr, int timeout_secs)
{
	free(found);
	found = calloc(maxinstr > 0 ? maxinstr : 1, sizeof *found);
	found_count = read_units(found, maxinstr);
	*numinstr = found_count;
	if (found_count > 0)
		copy_out(instruments, found[0]);
	return 0;
}

int vtex2500_findinstr_dotnet_next(char **instruments, int idx)
{
	if (idx < 0 || idx >= found_count)
		return -1;
	copy_out(instruments, found[idx]);
	return 0;
}

void vtex2500_findinstr_dotnet_free(void)
{
	free(found);
	found = NULL;
	found_count = 0;
}

/* A unit answers at its own address only. */
int vtex2500_verify_dotnet(const char *ip)
{
	char addresses[256][64];
	int count = read_units(addresses, 256);
	for (int i = 0; i < count; i++)
		if (ip && !strcmp(addresses[i], ip))
			return 1;
	return 0;
}

void vtex2500_setleds_dotnet(const char *selected_inst, int led_val)
{
	FILE *f = open_store_file("leds", "a");
	if (!f)
		return;
	fprintf(f, "%s %d\n", selected_inst, led_val);
	fclose(f);
}
