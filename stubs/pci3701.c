/* Stand-in for the PCI-3701 board driver "PCI3701.dll" (built as libPCI3701.so): plays the boards in
 * memory for this process. Settings: PCI3701_BOARDS (board count, default 1), PCI3701_SERIAL (serial
 * number of board 0, the next boards count on; default 400101), PCI3701_CHANNELS (transducer channels
 * per board, default 8), PCI3701_FIRMWARE (4 characters, default "1.05"). Each board keeps a
 * transducer database of at most 14 entries, a primary-line state and a load-logic (flash) machine
 * whose image carries its firmware version in its first 4 bytes. The auto-refresh acquisition keeps
 * one int32 per channel changing from a thread; the calibration runs a step machine advanced by the
 * status polls. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include <pthread.h>
#include <unistd.h>

#define MAX_BOARDS 8
#define MAX_TRANSDUCERS 14
#define FLASH_SIZE 16384
#define BOARD_ID 0x41646469u

typedef struct {
    uint8_t index;
    double range, sensitivity, frequency, voltage, impedance;
    uint8_t calibrated;
} transducer_t;

enum { LOGIC_IDLE, LOGIC_WRITING, LOGIC_READING };

typedef struct {
    uint32_t serial;
    uint8_t channels;
    transducer_t transducers[MAX_TRANSDUCERS];
    int transducer_count;
    uint8_t primary_line;      /* bit 0: open line, bit 1: short circuit */
    int primary_calibrated;
    int logic_mode, logic_busy, logic_pending;
    uint32_t logic_pointer, logic_length, firmware;
    uint8_t flash[FLASH_SIZE];
    void *interrupt_routine;
    uint8_t convert_divider;
    int32_t *refresh_buffer;          /* one value per channel, kept after a stop */
    uint8_t refresh_transducer[256];  /* transducer of each channel of the running acquisition */
    uint8_t refresh_selected[256];
    volatile int refresh_running;
    pthread_t refresh_thread;
    uint32_t calibration_step, calibration_polls;
    uint8_t calibration_transducer, calibration_second_group;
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

/* 4 ASCII characters, 7 bits each, first character highest. */
static uint32_t pack_version(const uint8_t *text)
{
    return ((uint32_t)(text[0] & 0x7F) << 21) | ((uint32_t)(text[1] & 0x7F) << 14) | ((uint32_t)(text[2] & 0x7F) << 7) | (text[3] & 0x7F);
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
        /* Two maker transducers are on a new board. */
        boards[i].transducers[0] = (transducer_t){1, 2.0, 80.0, 5000.0, 3.0, 0.2, 1};
        boards[i].transducers[1] = (transducer_t){2, 5.0, 40.0, 10000.0, 1.0, 0.35, 0};
        boards[i].transducer_count = 2;
        const char *fw = getenv("PCI3701_FIRMWARE");
        if (!fw || strlen(fw) < 4)
            fw = "1.05";
        boards[i].firmware = pack_version((const uint8_t *)fw);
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

/* ---- transducer database ---- */

static transducer_t *find_transducer(board_t *board, uint8_t index)
{
    for (int i = 0; i < board->transducer_count; i++)
        if (board->transducers[i].index == index)
            return &board->transducers[i];
    return NULL;
}

int i_PCI3701_GetAvailableTransducerTypes(handle_t *handle, uint8_t *indexes, uint8_t size, uint8_t *count)
{
    board_t *board = handle->board;
    *count = 0;
    for (int i = 0; i < board->transducer_count && i < size; i++)
        indexes[(*count)++] = board->transducers[i].index;
    return 0;
}

int i_PCI3701_TransducerDatabaseReadTransducerInfo(handle_t *handle, uint8_t index, double *range, double *sensitivity,
                                                   double *frequency, double *voltage, uint8_t *calibrated)
{
    transducer_t *t = find_transducer(handle->board, index);
    if (!t)
        return fail("no transducer of this index on the board", 2);
    *range = t->range;
    *sensitivity = t->sensitivity;
    *frequency = t->frequency;
    *voltage = t->voltage;
    *calibrated = t->calibrated;
    return 0;
}

/* Adds the transducer, or replaces the entry of the same index; a replaced entry must be calibrated again. */
int i_PCI3701_TransducerDatabaseAdd(handle_t *handle, uint8_t index, double range, double sensitivity, double frequency,
                                    double voltage, double impedance)
{
    board_t *board = handle->board;
    transducer_t *t = find_transducer(board, index);
    if (!t) {
        if (board->transducer_count >= MAX_TRANSDUCERS)
            return fail("the board database is full", 3);
        t = &board->transducers[board->transducer_count++];
    }
    *t = (transducer_t){index, range, sensitivity, frequency, voltage, impedance, 0};
    return 0;
}

int i_PCI3701_TransducerDatabaseDelete(handle_t *handle, uint8_t index)
{
    board_t *board = handle->board;
    transducer_t *t = find_transducer(board, index);
    if (!t)
        return fail("no transducer of this index on the board", 2);
    *t = board->transducers[--board->transducer_count];
    return 0;
}

/* ---- primary line ---- */

/* Stand-in control: what the primary line of board `index` shows (bit 0 open line, bit 1 short circuit). */
int PCI3701_StandIn_SetPrimaryLine(uint8_t index, uint8_t state)
{
    init_boards();
    if (index >= board_count)
        return -1;
    boards[index].primary_line = state;
    return 0;
}

int i_PCI3701_CalibratePrimaryLineTest(handle_t *handle)
{
    handle->board->primary_calibrated = 1;
    return 0;
}

int i_PCI3701_TestPrimaryLine(handle_t *handle, uint8_t *status)
{
    if (!handle->board->primary_calibrated)
        return fail("the primary line test is not calibrated", 4);
    *status = handle->board->primary_line;
    return 0;
}

int i_PCI3701_RearmPrimaryLine(handle_t *handle)
{
    handle->board->primary_line = 0;
    return 0;
}

/* ---- load logic: 3 erase, 5 write, 1 end, 9 read back, 0x21 reset (starts the new image), 0 abort ---- */

int i_PCI3701_LoadLogicCommand(handle_t *handle, uint32_t command)
{
    board_t *board = handle->board;
    switch (command) {
    case 3:
        board->logic_length = 0;
        board->logic_pending = 0;
        board->logic_mode = LOGIC_IDLE;
        break;
    case 5:
        board->logic_pointer = 0;
        board->logic_length = 0;
        board->logic_mode = LOGIC_WRITING;
        break;
    case 1:
        if (board->logic_mode == LOGIC_WRITING)
            board->logic_pending = 1;
        board->logic_mode = LOGIC_IDLE;
        break;
    case 9:
        board->logic_pointer = 0;
        board->logic_mode = LOGIC_READING;
        break;
    case 0x21:
        if (board->logic_pending && board->logic_length >= 4)
            board->firmware = pack_version(board->flash);
        board->logic_pending = 0;
        board->logic_mode = LOGIC_IDLE;
        break;
    case 0:
        board->logic_pending = 0;
        board->logic_mode = LOGIC_IDLE;
        break;
    default:
        return fail("unknown load logic command", 5);
    }
    board->logic_busy = 2;
    return 0;
}

/* Bytes past the flash size are lost, so a larger image fails its read back. */
int i_PCI3701_LoadLogicWrite(handle_t *handle, uint32_t data)
{
    board_t *board = handle->board;
    if (board->logic_mode != LOGIC_WRITING)
        return fail("load logic is not in write mode", 6);
    if (board->logic_pointer < FLASH_SIZE)
        board->flash[board->logic_pointer] = (uint8_t)data;
    board->logic_length = ++board->logic_pointer;
    return 0;
}

int i_PCI3701_LoadLogicRead(handle_t *handle, uint32_t *data)
{
    board_t *board = handle->board;
    if (board->logic_mode != LOGIC_READING) {
        *data = BOARD_ID;
        return 0;
    }
    uint32_t at = board->logic_pointer++;
    *data = (at < board->logic_length && at < FLASH_SIZE) ? board->flash[at] : 0xFF;
    return 0;
}

int i_PCI3701_GetLoadLogicStatus(handle_t *handle, uint8_t *busy)
{
    board_t *board = handle->board;
    *busy = board->logic_busy > 0;
    if (board->logic_busy > 0)
        board->logic_busy--;
    return 0;
}

int i_PCI3701_GetFirmwareVersion(handle_t *handle, uint32_t *version)
{
    *version = handle->board->firmware;
    return 0;
}

/* ---- interrupts and acquisition ---- */

int i_PCI3701_SetBoardIntRoutine(handle_t *handle, void *routine)
{
    handle->board->interrupt_routine = routine;
    return 0;
}

int i_PCI3701_ResetBoardIntRoutine(handle_t *handle)
{
    handle->board->interrupt_routine = NULL;
    return 0;
}

int i_PCI3701_SetConvertTimeDivisionFactor(handle_t *handle, uint8_t factor)
{
    if (factor == 0)
        return fail("invalid division factor", 7);
    handle->board->convert_divider = factor;
    return 0;
}

/* Each selected channel follows its own slow sine around the middle of the range. */
static void *refresh_loop(void *argument)
{
    board_t *board = argument;
    for (unsigned tick = 0; board->refresh_running; tick++) {
        for (int ch = 0; ch < board->channels; ch++)
            if (board->refresh_selected[ch])
                board->refresh_buffer[ch] = (int32_t)(32768 + 20000 * sin(tick / 50.0 + ch));
        usleep(10000);
    }
    return NULL;
}

int i_PCI3701_StopTransducerAcquisition(handle_t *handle)
{
    board_t *board = handle->board;
    if (board->refresh_running) {
        board->refresh_running = 0;
        pthread_join(board->refresh_thread, NULL);
    }
    return 0;
}

int i_PCI3701_InitAndStartAutoRefreshAcquisition(handle_t *handle, uint8_t count, const uint8_t *channels,
                                                 const uint8_t *transducers, int32_t **buffer)
{
    board_t *board = handle->board;
    if (count == 0 || count > board->channels)
        return fail("invalid channel count", 8);
    for (int i = 0; i < count; i++) {
        if (channels[i] >= board->channels)
            return fail("invalid channel", 9);
        if (!find_transducer(board, transducers[i]))
            return fail("no transducer of this index on the board", 2);
    }
    i_PCI3701_StopTransducerAcquisition(handle);
    if (!board->refresh_buffer)
        board->refresh_buffer = calloc(board->channels, sizeof(int32_t));
    memset(board->refresh_selected, 0, sizeof board->refresh_selected);
    for (int i = 0; i < count; i++) {
        board->refresh_selected[channels[i]] = 1;
        board->refresh_transducer[channels[i]] = transducers[i];
    }
    board->refresh_running = 1;
    pthread_create(&board->refresh_thread, NULL, refresh_loop, board);
    *buffer = board->refresh_buffer;
    return 0;
}

/* A raw value of 0..65535 spans -range..+range of the channel's transducer. */
int i_PCI3701_ConvertMoreRawToMetricValues(handle_t *handle, uint8_t count, const uint8_t *channels,
                                           const uint16_t *raw, double *values)
{
    board_t *board = handle->board;
    for (int i = 0; i < count; i++) {
        transducer_t *t = channels[i] < board->channels ? find_transducer(board, board->refresh_transducer[channels[i]]) : NULL;
        if (!t)
            return fail("no transducer on this channel", 10);
        values[i] = t->range * 2.0 * (raw[i] / 65535.0) - t->range;
    }
    return 0;
}

/* ---- calibration: steps advance on each status poll and wait for the user at 9, 16, 19 and 25 ---- */

enum { CAL_NONE = 0, CAL_WAITING_USER_0 = 9, CAL_WAITING_USER_1 = 16, CAL_ONLY_ONE = 19, CAL_FINISHED = 22,
       CAL_ERROR = 23, CAL_BREAK = 24, CAL_REACH_0 = 25 };

static const uint8_t one_group_steps[] = {1, 2, 3, 4, 5, 6, 7, 25, 8, 9, 10, 11, 19, 20, 21, 22};
static const uint8_t two_group_steps[] = {1, 2, 3, 4, 5, 6, 7, 25, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 20, 21, 22};

static int calibration_waits(uint32_t step)
{
    return step == CAL_WAITING_USER_0 || step == CAL_WAITING_USER_1 || step == CAL_ONLY_ONE || step == CAL_REACH_0;
}

static void calibration_advance(board_t *board)
{
    const uint8_t *steps = board->calibration_second_group ? two_group_steps : one_group_steps;
    int count = board->calibration_second_group ? sizeof two_group_steps : sizeof one_group_steps;
    for (int i = 0; i + 1 < count; i++)
        if (steps[i] == board->calibration_step) {
            board->calibration_step = steps[i + 1];
            break;
        }
    if (board->calibration_step == CAL_FINISHED)
        find_transducer(board, board->calibration_transducer)->calibrated = 1;
}

int i_PCI3701_CalibrationStart(handle_t *handle, uint8_t transducer, uint8_t group0, uint8_t group1, uint32_t impedance,
                               double position, uint8_t model)
{
    board_t *board = handle->board;
    if (board->calibration_step != CAL_NONE && board->calibration_step != CAL_FINISHED && board->calibration_step != CAL_ERROR)
        return fail("a calibration is running", 11);
    transducer_t *t = find_transducer(board, transducer);
    if (!t)
        return fail("no transducer of this index on the board", 2);
    if (group0 >= board->channels || group1 >= board->channels)
        return fail("invalid channel", 9);
    if (board->primary_line & 2) {
        board->calibration_step = CAL_ERROR;  /* reported as status 1, code 4: primary short circuit */
        return 0;
    }
    t->calibrated = 0;
    board->calibration_transducer = transducer;
    board->calibration_second_group = group1 != 0;
    board->calibration_step = 1;
    board->calibration_polls = 0;
    return 0;
}

int i_PCI3701_CalibrationGetCurrentStatus(handle_t *handle, uint32_t *status, uint32_t *values)
{
    board_t *board = handle->board;
    uint32_t step = board->calibration_step;
    uint32_t poll = board->calibration_polls++;
    *status = step;
    values[0] = values[1] = 0;
    if ((step >= 4 && step <= 6) || (step >= 13 && step <= 15)) {
        /* feedback: the two readings close on full scale as the gain settles */
        uint32_t error = 4000u >> (poll % 8);
        values[0] = 30000 + (poll % 100);
        values[1] = 65535 - values[0] - error;
    } else if ((step >= 7 && step <= 11) || (step >= 16 && step <= 18) || step == CAL_REACH_0) {
        values[0] = (uint32_t)(32768 + 100 * sin(poll / 5.0));
    } else if (step == CAL_ERROR) {
        values[0] = 1;
        values[1] = 4;
    }
    if (step == CAL_BREAK)
        board->calibration_step = CAL_NONE;
    else if (step != CAL_NONE && step != CAL_FINISHED && step != CAL_ERROR && !calibration_waits(step))
        calibration_advance(board);
    return 0;
}

int i_PCI3701_CalibrationNextStep(handle_t *handle)
{
    board_t *board = handle->board;
    if (!calibration_waits(board->calibration_step))
        return fail("the calibration does not wait", 12);
    calibration_advance(board);
    return 0;
}

int i_PCI3701_CalibrationBreak(handle_t *handle)
{
    board_t *board = handle->board;
    if (board->calibration_step != CAL_NONE)
        board->calibration_step = CAL_BREAK;
    return 0;
}
