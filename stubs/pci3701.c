/* Stand-in for the PCI-3701 board driver "PCI3701.dll" (built as libPCI3701.so): plays the boards in
 * memory for this process. Settings: PCI3701_BOARDS (board count, default 1), PCI3701_SERIAL (serial
 * number of board 0, the next boards count on; default 400101), PCI3701_CHANNELS (transducer channels
 * per board, default 8). */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define MAX_BOARDS 8

typedef struct {
    uint32_t serial;
    uint8_t channels;
} board_t;

typedef struct {
    board_t *board;
} handle_t;

static board_t boards[MAX_BOARDS];
static int board_count = -1;
static char last_error[128] = "";

static int setting(const char *name, int fallback)
{
    const char *value = getenv(name);
    return value && *value ? atoi(value) : fallback;
}

static void init_boards(void)
{
    if (board_count >= 0)
        return;
    board_count = setting("PCI3701_BOARDS", 1);
    if (board_count > MAX_BOARDS)
        board_count = MAX_BOARDS;
    for (int i = 0; i < board_count; i++) {
        boards[i].serial = (uint32_t)setting("PCI3701_SERIAL", 400101) + i;
        boards[i].channels = (uint8_t)setting("PCI3701_CHANNELS", 8);
    }
}

static int fail(const char *text, int code)
{
    strncpy(last_error, text, sizeof last_error - 1);
    return code;
}

int i_PCI3701_GetNumberOfBoards(uint8_t *count)
{
    init_boards();
    *count = (uint8_t)board_count;
    return 0;
}

/* Each open gets its own handle on the shared board state, so a board can be open many times. */
int i_PCI3701_OpenBoardViaIndex(uint8_t index, handle_t **handle)
{
    init_boards();
    if (index >= board_count)
        return fail("no board at this index", -1);
    *handle = malloc(sizeof(handle_t));
    (*handle)->board = &boards[index];
    return 0;
}

int i_PCI3701_CloseBoard(handle_t *handle)
{
    if (!handle)
        return fail("invalid handle", -1);
    free(handle);
    return 0;
}

const char *pc_PCI3701_GetLastError(handle_t *handle)
{
    return last_error;
}

int i_PCI3701_GetBoardSerialNumber(handle_t *handle, uint32_t *serial)
{
    *serial = handle->board->serial;
    return 0;
}

int i_PCI3701_GetNumberOfTransducerChannels(handle_t *handle, uint8_t *channels)
{
    *channels = handle->board->channels;
    return 0;
}
