/*
 * Stand-in for Ucs32P.dll, the colour-matching engine that UCS.cs binds. The matching itself is
 * done by Little CMS 2 (Debian's liblcms2). Struct layouts follow the declarations in UCS.cs.
 */
#include <lcms2.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define UCS_OK 0
#define UCS_ERR 1
#define UCS_PTRMEM 4

typedef struct {
	uint32_t version, type, byteOrder, openMode;
	char filename[256];
	uint32_t reqVersion;
	int32_t reserved[19];
} ucsProfileDescriptor;

typedef struct {
	uint32_t version, type, byteOrder, openMode;
	const uint8_t *pPointer;
	uint32_t reqVersion;
	int32_t reserved[19];
} ucsProfileDescriptorForMEM;

typedef struct {
	uint16_t version, numComps;
	uint8_t *baseAddr[4];
	uint32_t numPixels;
	uint16_t bits[4];
	uint16_t pixelDist, isBounded;
	uint32_t rowBytes;
	int32_t boundsRect[4];
	uint16_t notByteAligned, bitOffsets[4];
	uint32_t hasAlphaChannel;
} ucsPixmap;

/* Opens the profile a descriptor names: a file (a Windows path, so backslashes separate the
 * folders) or, for UCS_PTRMEM, a profile in memory whose size is the first field of its header. */
static cmsHPROFILE open_profile(const void *descriptor)
{
	const ucsProfileDescriptor *file = descriptor;
	if (file->type == UCS_PTRMEM) {
		const uint8_t *p = ((const ucsProfileDescriptorForMEM *)descriptor)->pPointer;
		if (p == NULL)
			return NULL;
		return cmsOpenProfileFromMem(p, (uint32_t)p[0] << 24 | (uint32_t)p[1] << 16 | (uint32_t)p[2] << 8 | p[3]);
	}
	char path[sizeof file->filename + 1];
	memcpy(path, file->filename, sizeof file->filename);
	path[sizeof file->filename] = '\0';
	for (char *c = path; *c; c++)
		if (*c == '\\')
			*c = '/';
	return path[0] ? cmsOpenProfileFromFile(path, "r") : NULL;
}

uint32_t UCSInitialize(void *initInfo)
{
	return UCS_OK;
}

uint32_t UCSTerminate(void)
{
	return UCS_OK;
}

uint32_t UCSOpenProfile(const void *descriptor, uint64_t *profHdl, int access)
{
	cmsHPROFILE profile = open_profile(descriptor);
	if (profile == NULL)
		return UCS_ERR;
	*profHdl = (uint64_t)(uintptr_t)profile;
	return UCS_OK;
}

uint32_t UCSCloseProfile(uint64_t profHdl)
{
	return profHdl && cmsCloseProfile((cmsHPROFILE)(uintptr_t)profHdl) ? UCS_OK : UCS_ERR;
}

uint32_t UCSCreateColorMatchingXform(const void *src, const void *dest, void *unused, uint64_t *xform,
		int access, int access2, int hints, int perceptual)
{
	cmsHPROFILE in = open_profile(src), out = open_profile(dest);
	cmsHTRANSFORM transform = NULL;
	if (in != NULL && out != NULL)
		transform = cmsCreateTransform(in, TYPE_RGB_8, out, TYPE_RGB_8, INTENT_PERCEPTUAL, 0);
	if (in != NULL)
		cmsCloseProfile(in);
	if (out != NULL)
		cmsCloseProfile(out);
	if (transform == NULL)
		return UCS_ERR;
	*xform = (uint64_t)(uintptr_t)transform;
	return UCS_OK;
}

uint32_t UCSEnableCache(uint64_t xform, uint32_t cache)
{
	return xform ? UCS_OK : UCS_ERR;
}

uint32_t UCSDisableCache(uint64_t xform)
{
	return xform ? UCS_OK : UCS_ERR;
}

uint32_t UCSDisposeXform(uint64_t xform)
{
	if (!xform)
		return UCS_ERR;
	cmsDeleteTransform((cmsHTRANSFORM)(uintptr_t)xform);
	return UCS_OK;
}

/* Converts numPixels pixels: component c of pixel i lies at baseAddr[c] + i * pixelDist. */
uint32_t UCSMatchPixmap(uint64_t xform, const ucsPixmap *src, const ucsPixmap *dest, void *unused, uint32_t p)
{
	uint32_t n = src->numPixels, i;
	int c;
	if (!xform || src->numComps != 3 || dest->numComps != 3)
		return UCS_ERR;
	uint8_t *in = calloc(3 * (size_t)n + 1, 1), *out = calloc(3 * (size_t)n + 1, 1);
	if (in == NULL || out == NULL) {
		free(in);
		free(out);
		return UCS_ERR;
	}
	for (i = 0; i < n; i++)
		for (c = 0; c < 3; c++)
			in[3 * i + c] = src->baseAddr[c][(size_t)i * src->pixelDist];
	cmsDoTransform((cmsHTRANSFORM)(uintptr_t)xform, in, out, n);
	for (i = 0; i < n; i++)
		for (c = 0; c < 3; c++)
			dest->baseAddr[c][(size_t)i * dest->pixelDist] = out[3 * i + c];
	free(in);
	free(out);
	return UCS_OK;
}
