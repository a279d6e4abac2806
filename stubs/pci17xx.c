/* Stand-in for the PCI-1712 driver "PCI1712.dll" (built as libPCI1712.so) and, built with -DPCIE1711,
 * for the APCIe-1711 driver "PCIe1711.dll" (libPCIe1711.so). It plays the boards in memory for this
 * process: each has a 220-byte EEPROM image (the word at byte address a holds bytes a..a+3, the first
 * one lowest), starting with revision 1.0, size 0xD8, hardware revision 'A', the serial number of the
 * setting PCI1712_SERIAL / PCIE1711_SERIAL (board 0; the next boards count on), 4 slaves and a 40 MHz
 * quartz, and a master version 'M' 'A' '<api>' '0'. The APCIe-1711 also keeps the function of its 4
 * slaves, which UpdateSlaves sets from the given FM files (function id and revision). Settings:
 * PCI1712_BOARDS / PCIE1711_BOARDS (default 1). */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#ifdef PCIE1711
#define PREFIX(name) i_PCIe1711_##name
#define SETTING(name) "PCIE1711_" name
#define API_VERSION '2'
#define DEFAULT_SERIAL 171101
#else
#define PREFIX(name) i_PCI1712_##name
#define SETTING(name) "PCI1712_" name
#define API_VERSION '1'
#define DEFAULT_SERIAL 171201
#endif

#define MAX_BOARDS 8
#define EEPROM_SIZE 220

typedef struct {
    uint8_t eeprom[EEPROM_SIZE];
    uint32_t slave_functions[4];
} board_t;

static board_t boards[MAX_BOARDS];
static int board_count = -1;

static int setting(const char *name, int fallback)
{
    const char *value = getenv(name);
    return value && *value ? atoi(value) : fallback;
}

static void put32(uint8_t *at, uint32_t value)
{
    for (int i = 0; i < 4; i++)
        at[i] = (uint8_t)(value >> (8 * i));
}

static void init_boards(void)
{
    if (board_count >= 0)
        return;
    board_count = setting(SETTING("BOARDS"), 1);
    if (board_count > MAX_BOARDS)
        board_count = MAX_BOARDS;
    for (int i = 0; i < board_count; i++) {
        uint8_t *e = boards[i].eeprom;
        memset(e, 0, EEPROM_SIZE);
        e[0] = 1;
        e[2] = 0xD8;
        e[4] = 'A';
        put32(e + 6, (uint32_t)setting(SETTING("SERIAL"), DEFAULT_SERIAL) + i);
        e[10] = 4;
        put32(e + 12, 40000000);
        for (int s = 0; s < 4; s++)
            boards[i].slave_functions[s] = 'N' << 24 | 'O' << 16 | '0' << 8 | '0';
    }
}

/* Stand-in control: erases the EEPROM of board `index` (all bytes 0xFF), as a new board has it. */
int PREFIX(StandIn_EraseEeprom)(uint8_t index)
{
    init_boards();
    if (index >= board_count)
        return -1;
    memset(boards[index].eeprom, 0xFF, EEPROM_SIZE);
    return 0;
}

#ifdef PCIE1711
int PREFIX(GetNumberOfBoards)(int16_t *count)
{
    init_boards();
    *count = (int16_t)board_count;
    return 0;
}

int PREFIX(OpenBoardViaIndex)(int16_t index, board_t **handle)
{
    init_boards();
    if (index < 0 || index >= board_count)
        return -1;
    *handle = &boards[index];
    return 0;
}

int PREFIX(CloseBoard)(board_t **handle)
{
    if (!*handle)
        return -1;
    *handle = NULL;
    return 0;
}
#else
int PREFIX(GetNumberOfBoards)(uint8_t *count)
{
    init_boards();
    *count = (uint8_t)board_count;
    return 0;
}

int PREFIX(OpenBoardViaIndex)(uint8_t index, board_t **handle)
{
    init_boards();
    if (index >= board_count)
        return -1;
    *handle = &boards[index];
    return 0;
}

int PREFIX(CloseBoard)(board_t *handle)
{
    return handle ? 0 : -1;
}
#endif

int PREFIX(GetMasterVersion)(board_t *board, uint32_t *version)
{
    *version = (uint32_t)'M' << 24 | (uint32_t)'A' << 16 | (uint32_t)API_VERSION << 8 | '0';
    return 1;
}

int PREFIX(EepromRead)(board_t *board, uint32_t *value, uint32_t address)
{
    if (address > EEPROM_SIZE - 4)
        return -1;
    *value = 0;
    for (int i = 3; i >= 0; i--)
        *value = *value << 8 | board->eeprom[address + i];
    return 1;
}

int PREFIX(EepromWrite)(board_t *board, uint32_t address, uint32_t value)
{
    if (address > EEPROM_SIZE - 4)
        return -1;
    put32(board->eeprom + address, value);
    return 1;
}

#ifdef PCIE1711
/* The function of each slave, from its FM file: function id (2 characters) and revision digits. */
int PREFIX(UpdateSlaves)(board_t *board, const char *slave0, const char *slave1, const char *slave2, const char *slave3)
{
    const char *files[4] = {slave0, slave1, slave2, slave3};
    uint32_t functions[4];
    for (int s = 0; s < 4; s++) {
        unsigned char header[12];
        FILE *file = fopen(files[s], "rb");
        if (!file)
            return -1;
        size_t read = fread(header, 1, sizeof header, file);
        fclose(file);
        if (read != sizeof header || header[0] != 'F' || header[1] != 'M')
            return -2;
        functions[s] = (uint32_t)header[8] << 24 | (uint32_t)header[9] << 16 | (uint32_t)('0' + header[10] % 10) << 8 | ('0' + header[11] % 10);
    }
    memcpy(board->slave_functions, functions, sizeof functions);
    return 0;
}

int PREFIX(GetFmFunc)(board_t *board, uint32_t index, uint32_t *function)
{
    if (index >= 4)
        return -1;
    *function = board->slave_functions[index];
    return 0;
}
#endif
