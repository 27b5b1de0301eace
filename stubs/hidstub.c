/*
 * Stand-in for the USB siren/light controller and the Windows HID API (setupapi.dll, hid.dll,
 * kernel32.dll) that HidDeviceFinder calls by DllImport. It is not the device's firmware: it is a
 * plain replacement so that GaldaLin's own code runs here unchanged. The build compiles it into
 * one shared library and places it beside GaldaLin.exe under those three names.
 *
 * One controller is attached when the environment variable GALDALIN_DEVICE names a file; the
 * file holds the controller's memory (the image bytes; absent or empty is an empty controller).
 * Each CreateFile starts a new conversation and reads the file afresh. WriteFile takes the
 * 9-byte reports that Configuration.cs sends; ReadFile returns the answer to the last one.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MEMORY_SIZE 65536

static unsigned char image[MEMORY_SIZE];
static unsigned char incoming[MEMORY_SIZE];
static int image_length;
static char device_path[4096];
static unsigned char answer[9];
static int upload_started;
static int download_remaining;
static int download_position;
static int download_length;
static int download_crc;
static int next_handle = 100;

static const char *device_file(void)
{
	const char *p = getenv("GALDALIN_DEVICE");
	return (p && *p) ? p : NULL;
}

/* Configuration.CalcEntry */
static unsigned short calc_entry(unsigned char i)
{
	unsigned short crc = 0xc0c1, c = 0;
	for (unsigned char j = 1; j != 0; j <<= 1) {
		if (i & j) c ^= crc;
		crc = (unsigned short)((crc << 1) ^ 0x4003);
	}
	return c;
}

/* Configuration.CRC: bytes 6 up to the length */
static int image_crc(const unsigned char *b, int length)
{
	int c = 0;
	for (int i = 6; i < length; i++) c = (c >> 8) ^ calc_entry((unsigned char)((c & 0xff) ^ b[i]));
	return c;
}

static void save_image(void)
{
	FILE *f = fopen(device_path, "wb");
	if (!f) return;
	fwrite(image, 1, image_length, f);
	fclose(f);
}

static int tagged(const unsigned char *r, const char *tag)
{
	return memcmp(r + 5, tag, 4) == 0;
}

/* setupapi.dll */
unsigned int SetupDiGetClassDevs(void *class_guid, const char *enumerator, unsigned int parent, unsigned int flags)
{
	return 1;
}

int SetupDiEnumDeviceInterfaces(unsigned int set, unsigned int info, void *guid, int index, void *data)
{
	return device_file() != NULL && index == 0;
}

/* The first overload passes a 32-bit 0 as the buffer and 0 as its size: only the size tells them
 * apart. The detail is a 4-byte size field followed by the device path. */
int SetupDiGetDeviceInterfaceDetail(unsigned int set, void *data, unsigned char *detail, int size, int *required, int info)
{
	const char *path = device_file();
	if (!path) return 0;
	*required = 4 + (int)strlen(path);
	if (size == 0 || size < *required) return 0;
	memcpy(detail + 4, path, strlen(path));
	return 1;
}

int SetupDiDestroyDeviceInfoList(unsigned int set)
{
	return 1;
}

/* hid.dll */
int HidD_GetHidGuid(unsigned char *guid)
{
	static const unsigned char hid_guid[16] = { 0xb2, 0x55, 0x1e, 0x4d, 0x6f, 0xf1, 0xcf, 0x11,
		0x88, 0xcb, 0x00, 0x11, 0x11, 0x00, 0x00, 0x30 };
	memcpy(guid, hid_guid, sizeof hid_guid);
	return 1;
}

struct hidd_attributes { int size; unsigned short vendor, product, version; };

int HidD_GetAttributes(int handle, struct hidd_attributes *attributes)
{
	attributes->vendor = 0x107C;
	attributes->product = 0x0001;
	attributes->version = 0x0100;
	return 1;
}

/* kernel32.dll */
int CreateFile(const char *name, unsigned int access, unsigned int share, unsigned int security,
	unsigned int disposition, unsigned int flags, unsigned int template_file)
{
	FILE *f;
	snprintf(device_path, sizeof device_path, "%s", name);
	image_length = 0;
	f = fopen(device_path, "rb");
	if (f) {
		image_length = (int)fread(image, 1, MEMORY_SIZE, f);
		fclose(f);
	}
	memset(answer, 0, sizeof answer);
	upload_started = 0;
	download_remaining = 0;
	return next_handle++;
}

int CloseHandle(int handle)
{
	return 1;
}

int WriteFile(int handle, const unsigned char *report, int count, int *written, int overlapped)
{
	int address;
	if (count < 9) return 0;
	*written = count;
	memset(answer, 0, sizeof answer);
	if (download_remaining > 0) {
		/* DDNL data packet: 8 image bytes */
		memcpy(incoming + download_position, report + 1, 8);
		download_position += 8;
		if (--download_remaining > 0) {
			answer[1] = 1;
		} else if (image_crc(incoming, download_length) == download_crc) {
			memcpy(image, incoming, download_length);
			image_length = download_length;
			save_image();
			answer[1] = 3;
		} else {
			answer[1] = 2;
		}
	} else if (tagged(report, "DDNL")) {
		download_length = (report[1] << 8) + report[2];
		download_crc = (report[3] << 8) + report[4];
		download_remaining = (download_length + 7) / 8;
		download_position = 0;
		answer[1] = 1;
	} else if (tagged(report, "NLDD")) {
		if (!upload_started) {
			int c = image_crc(image, image_length);
			upload_started = 1;
			answer[3] = (unsigned char)(c >> 8);
			answer[4] = (unsigned char)(c & 0xff);
			answer[5] = (unsigned char)(image_length >> 8);
			answer[6] = (unsigned char)(image_length & 0xff);
		} else {
			address = (report[1] << 8) + report[2];
			for (int k = 0; k < 8; k++)
				if (address + k < image_length) answer[k + 1] = image[address + k];
		}
	} else if (tagged(report, "TEXT")) {
		memcpy(answer + 1, "STANDIN1", 8);
	} else if (report[5] == 0xEE && report[6] == 0xEE && report[7] == 0xEE && report[8] == 0xEE) {
		image_length = 0;
		save_image();
	}
	return 1;
}

int ReadFile(int handle, unsigned char *report, int count, int *read, int overlapped)
{
	int n = count < 9 ? count : 9;
	memcpy(report, answer, n);
	*read = n;
	return 1;
}
