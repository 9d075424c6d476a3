/*
 * Stand-in for the image-processing library behind MLibComunicator's MLIB* calls. It builds the
 * 33-grid RGB LUT by passing each grid colour through the maker, user and lightness gamma curves
 * (piecewise linear through their points); the 3x20 matrix and the partial colours are not
 * applied. Struct layouts follow MLibComunicator.cs.
 */
#include <math.h>
#include <stdint.h>
#include <stdlib.h>

#define GRID 33
#define LUCKY_MAX 17

typedef struct { double x, y; } PSE_GAMMA_POINT;

typedef struct {
	uint32_t RorLpoint_num;
	PSE_GAMMA_POINT RorLpoint[12];
	uint32_t Gorapoint_num;
	PSE_GAMMA_POINT Gorapoint[12];
	uint32_t Borbpoint_num;
	PSE_GAMMA_POINT Borbpoint[12];
} PSE_GAMMA_LUT;

typedef struct {
	int32_t grid_num, dim;
	float point[GRID * GRID * GRID * 3];
} PSE_LUT_3D;

typedef struct {
	int32_t dim, generation_id, point_num;
	float point[3 * LUCKY_MAX * LUCKY_MAX * LUCKY_MAX];
} PSE_LUCKY_3D_2;

/* The curve through the points at v (0..255); no points is the straight line. */
static double curve(const PSE_GAMMA_POINT *p, uint32_t n, double v)
{
	uint32_t i;
	if (n == 0 || n > 12)
		return v;
	if (v <= p[0].x)
		return p[0].y;
	for (i = 1; i < n; i++)
		if (v <= p[i].x)
			return p[i].x == p[i - 1].x ? p[i].y
				: p[i - 1].y + (p[i].y - p[i - 1].y) * (v - p[i - 1].x) / (p[i].x - p[i - 1].x);
	return p[n - 1].y;
}

static void apply_rgb(const PSE_GAMMA_LUT *g, double rgb[3])
{
	rgb[0] = curve(g->RorLpoint, g->RorLpoint_num, rgb[0]);
	rgb[1] = curve(g->Gorapoint, g->Gorapoint_num, rgb[1]);
	rgb[2] = curve(g->Borbpoint, g->Borbpoint_num, rgb[2]);
}

static double clamp01(double v)
{
	return v < 0 ? 0 : v > 1 ? 1 : v;
}

static PSE_LUT_3D *create_lut(const PSE_GAMMA_LUT *maker, const PSE_GAMMA_LUT *user, const PSE_GAMMA_LUT *lab)
{
	PSE_LUT_3D *lut = malloc(sizeof *lut);
	int r, g, b, c;
	if (lut == NULL)
		return NULL;
	lut->grid_num = GRID;
	lut->dim = 3;
	for (r = 0; r < GRID; r++)
		for (g = 0; g < GRID; g++)
			for (b = 0; b < GRID; b++) {
				double rgb[3] = { r * 255.0 / (GRID - 1), g * 255.0 / (GRID - 1), b * 255.0 / (GRID - 1) };
				apply_rgb(maker, rgb);
				apply_rgb(user, rgb);
				/* the lightness curve scales the colour by how it moves the luminance */
				double y = 0.299 * rgb[0] + 0.587 * rgb[1] + 0.114 * rgb[2];
				double scale = y > 0 ? curve(lab->RorLpoint, lab->RorLpoint_num, y) / y : 1;
				for (c = 0; c < 3; c++)
					lut->point[((r * GRID + g) * GRID + b) * 3 + c] = (float)clamp01(rgb[c] * scale / 255.0);
			}
	return lut;
}

void *MLIBcreateRGBLUTforDotNet(const PSE_GAMMA_LUT *makerGamma, const PSE_GAMMA_LUT *userGamma,
		const PSE_GAMMA_LUT *labGamma, const int32_t *matrix, int32_t colorSpace, int32_t basePartialNum,
		const int32_t *definedPartial, const int32_t *specificPartial)
{
	return create_lut(makerGamma, userGamma, labGamma);
}

void MLIBreleaseLUT(void *lut)
{
	free(lut);
}

/* The LUT as it is stored in a PF3 file: grid size, dimension and colour space, then each value
 * as a 16-bit fraction of 32767. */
int16_t *MLIBcreateFileLUT(const PSE_GAMMA_LUT *makerGamma, const PSE_GAMMA_LUT *userGamma,
		const PSE_GAMMA_LUT *labGamma, const int32_t *matrix, int32_t colorSpace, int32_t basePartialNum,
		const int32_t *definedPartial, const int32_t *specificPartial)
{
	const int n = GRID * GRID * GRID * 3;
	PSE_LUT_3D *lut = create_lut(makerGamma, userGamma, labGamma);
	int16_t *file = malloc((3 + (size_t)n) * sizeof *file);
	int i;
	if (lut != NULL && file != NULL) {
		file[0] = GRID;
		file[1] = 3;
		file[2] = (int16_t)colorSpace;
		for (i = 0; i < n; i++)
			file[3 + i] = (int16_t)lrint(lut->point[i] * 32767);
	}
	free(lut);
	return file;
}

void MLIBreleaseFileLUT(void *lut)
{
	free(lut);
}

/* Samples the LUT at point_num steps along each axis, through the given curve, into three planes
 * of point_num^3 values scaled to 0..65535. */
void MLIBcalcLuckyFromLUT(const PSE_LUT_3D *lut, const PSE_GAMMA_LUT *gamma, int32_t colorSpace,
		PSE_LUCKY_3D_2 *lucky)
{
	int n = lucky->point_num, i, j, k, c;
	if (n < 2 || n > LUCKY_MAX)
		return;
	for (i = 0; i < n; i++)
		for (j = 0; j < n; j++)
			for (k = 0; k < n; k++) {
				int at = ((lround(i * (GRID - 1.0) / (n - 1)) * GRID + lround(j * (GRID - 1.0) / (n - 1))) * GRID
					+ lround(k * (GRID - 1.0) / (n - 1))) * 3;
				double rgb[3] = { lut->point[at] * 255.0, lut->point[at + 1] * 255.0, lut->point[at + 2] * 255.0 };
				apply_rgb(gamma, rgb);
				for (c = 0; c < 3; c++)
					lucky->point[c * n * n * n + (i * n + j) * n + k] = (float)(clamp01(rgb[c] / 255.0) * 65535);
			}
}
