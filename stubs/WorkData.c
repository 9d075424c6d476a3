/*
 * Stand-in for WorkData.dll: packs tagged blocks into one buffer and parses such a buffer back.
 * A block is its id and its byte size (two 32-bit ints) followed by its bytes. The packed buffer
 * stays valid after UnInitializeWorkData, until the next InitializeWorkData.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

static uint8_t *packed;
static int packedSize;
static const uint8_t *parsed;
static int parsedSize;

void InitializeWorkData(void)
{
	free(packed);
	packed = NULL;
	packedSize = 0;
}

void UnInitializeWorkData(void)
{
}

void SetData(const void *data, int size, int id)
{
	uint8_t *grown = realloc(packed, (size_t)packedSize + 8 + size);
	if (grown == NULL || size < 0)
		return;
	packed = grown;
	memcpy(packed + packedSize, &id, 4);
	memcpy(packed + packedSize + 4, &size, 4);
	memcpy(packed + packedSize + 8, data, size);
	packedSize += 8 + size;
}

void SetIntData(int data, int size, int id)
{
	SetData(&data, sizeof data, id);
}

const void *GetCFParseData(int *size)
{
	*size = packedSize;
	return packed;
}

void InitializeWorkParser(const void *data, int size)
{
	parsed = data;
	parsedSize = size;
}

void UnInitializeWorkParser(void)
{
	parsed = NULL;
	parsedSize = 0;
}

/* The bytes of the block with this id and their count; NULL where there is none. */
const void *GetData(int id, int *size)
{
	int at = 0, blockId, blockSize;
	while (parsed != NULL && at + 8 <= parsedSize) {
		memcpy(&blockId, parsed + at, 4);
		memcpy(&blockSize, parsed + at + 4, 4);
		if (blockSize < 0 || blockSize > parsedSize - at - 8)
			break;
		if (blockId == id) {
			*size = blockSize;
			return parsed + at + 8;
		}
		at += 8 + blockSize;
	}
	*size = 0;
	return NULL;
}

int GetIntData(int id)
{
	int size, value = 0;
	const void *data = GetData(id, &size);
	if (data != NULL && size >= (int)sizeof value)
		memcpy(&value, data, sizeof value);
	return value;
}
