/* Stand-in for the PCI-1710 board driver "PCI1710.dll" (built as libPCI1710.so): plays the boards in
 * memory for this process. Settings: PCI1710_BOARDS (board count, default 1), PCI1710_SERIAL (serial
 * number of board 0 in its AMCC EEPROM, the next boards count on; default 171001), PCI1710_TYPE
 * (hardware type, default 2). Each board has 4 slave modules whose function (4 characters, e.g.
 * "TL01") ConfigureAllModule changes from the files it is given: an FM file by its function id and
 * revision, another file (an extracted .rbf) by the first 4 characters of its name. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_BOARDS 8
#define EEPROM_CELLS 0x200

typedef struct {
    uint32_t eeprom[EEPROM_CELLS];
    uint8_t hardware_type;
    char modules[4][4];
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

/* The serial n is kept as the host reads it back: bytes 0, 1 and 3 of n in the word at 0x102, byte 2
 * in the low byte of the word at 0x104. */
static void store_serial(board_t *board, uint32_t n)
{
    board->eeprom[0x102] = (n & 0xFF) | (n & 0xFF00) | ((n >> 24) & 0xFF) << 16;
    board->eeprom[0x104] = (n >> 16) & 0xFF;
}

static void init_boards(void)
{
    static const char *functions[4] = {"IN01", "IN01", "SS01", "TL01"};
    if (board_count >= 0)
        return;
    board_count = setting("PCI1710_BOARDS", 1);
    if (board_count > MAX_BOARDS)
        board_count = MAX_BOARDS;
    for (int i = 0; i < board_count; i++) {
        store_serial(&boards[i], (uint32_t)setting("PCI1710_SERIAL", 171001) + i);
        boards[i].hardware_type = (uint8_t)setting("PCI1710_TYPE", 2);
        for (int m = 0; m < 4; m++)
            memcpy(boards[i].modules[m], functions[m], 4);
    }
}

static int fail(const char *text, int code)
{
    strncpy(last_error, text, sizeof last_error - 1);
    return code;
}

int i_PCI1710_GetNumberOfBoards(uint8_t *count)
{
    init_boards();
    *count = (uint8_t)board_count;
    return 0;
}

int i_PCI1710_OpenBoardViaIndex(uint8_t index, handle_t **handle)
{
    init_boards();
    if (index >= board_count)
        return fail("no board at this index", -1);
    *handle = malloc(sizeof(handle_t));
    (*handle)->board = &boards[index];
    return 0;
}

int i_PCI1710_CloseBoard(handle_t *handle)
{
    if (!handle)
        return fail("invalid handle", -1);
    free(handle);
    return 0;
}

const char *pc_PCI1710_GetLastError(handle_t *handle)
{
    return last_error;
}

int i_PCI1710_EepromAMCCRead(handle_t *handle, uint32_t offset, uint32_t *value)
{
    if (offset >= EEPROM_CELLS)
        return fail("invalid EEPROM offset", 2);
    *value = handle->board->eeprom[offset];
    return 0;
}

int i_PCI1710_EepromAMCCWrite(handle_t *handle, uint32_t offset, uint32_t value)
{
    if (offset >= EEPROM_CELLS)
        return fail("invalid EEPROM offset", 2);
    handle->board->eeprom[offset] = value;
    return 0;
}

int i_PCI1710_GetBoardHardwareType(handle_t *handle, uint8_t *type)
{
    *type = handle->board->hardware_type;
    return 0;
}

/* The 4 characters of the function, first character in the highest byte. */
int i_PCI1710_GetModuleConfiguration(handle_t *handle, uint8_t module, uint32_t *configuration)
{
    if (module >= 4)
        return fail("invalid module", 3);
    const char *f = handle->board->modules[module];
    *configuration = (uint32_t)(uint8_t)f[0] << 24 | (uint32_t)(uint8_t)f[1] << 16 | (uint32_t)(uint8_t)f[2] << 8 | (uint8_t)f[3];
    return 0;
}

static int function_of_file(const char *path, char function[4])
{
    unsigned char header[12];
    FILE *file = fopen(path, "rb");
    if (!file)
        return -1;
    size_t read = fread(header, 1, sizeof header, file);
    fclose(file);
    if (read == sizeof header && header[0] == 'F' && header[1] == 'M') {
        function[0] = header[8];
        function[1] = header[9];
        function[2] = '0' + header[10] % 10;
        function[3] = '0' + header[11] % 10;
        return 0;
    }
    const char *name = strrchr(path, '/');
    name = name ? name + 1 : path;
    if (strlen(name) < 4)
        return -1;
    memcpy(function, name, 4);
    return 0;
}

/* Programs the 4 slaves from the 4 files; nothing changes unless every file can be read. */
int i_PCI1710_ConfigureAllModule(handle_t *handle, const char *file0, const char *file1, const char *file2, const char *file3,
                                 uint32_t *write_address_error)
{
    const char *files[4] = {file0, file1, file2, file3};
    char functions[4][4];
    *write_address_error = 0;
    for (int m = 0; m < 4; m++)
        if (function_of_file(files[m], functions[m]) != 0)
            return fail("a module file cannot be read", 4);
    memcpy(handle->board->modules, functions, sizeof functions);
    return 0;
}
