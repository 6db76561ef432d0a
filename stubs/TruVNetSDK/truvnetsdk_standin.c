/* Stands in for the recorder SDK TruVNetSDK.dll, its player library TruVPlayCtrl.dll and the set-up
   calls of its archiver library TruVArchiver.dll, as called by the Hikvision-family drivers of
   012 EvsaNia (HikvisionInterop). It acts as one recorder with a few analog cameras: login with its
   user and password (a wrong one is refused with ErrorCodeHikSdk.Credentials), device, network,
   time, work-state and camera-name answers, PTZ and preset commands (accepted and remembered), live
   and playback handles that draw nothing (the playback clock advances, pauses and seeks), recording
   search over a time range (one scheduled recording per camera and hour for the last
   `recording_days` days; no event recordings), clip export to a small placeholder file, JPEG
   snapshots, one alarm to the message callback after notifications start, and configuration
   get/set (a zeroed structure of the requested size, with the fields the drivers read filled in).
   The PlayM4_* calls draw nothing and return success; the archiver serves no thumbnail frames.
   Built into libTruVNetSDK.so by 012_EvsaNia/EvsaNia.csproj and mapped to the three library names
   by EvsaNia.dll.config (in this folder).

   Settings: a key=value file named by TRUVNETSDK_STANDIN_SETTINGS, else truvnetsdk-standin.ini next
   to this library; missing keys keep their defaults:
     address=127.0.0.1  port=8000  http_port=8080  user=admin  password=admin12345  cameras=4
     serial=TVR4516STANDIN0001  name=Stand-in recorder  mac=00:1a:2b:3c:4d:5e  alarm_inputs=4
     alarm_outputs=1  recording_days=1  firmware=0x04010200  listen=1  alarm_after_seconds=5
     alarm_command=0x4000  alarm_type=3  alarm_channel=1
   With listen=1 the recorder also accepts (and closes) TCP connections on address:port after
   NET_DVR_Init, so the drivers' reachability probe finds it.
   Structure layouts follow the C# declarations of 012 (SdkStructures.cs, HikvisionSdk*Types.cs,
   HikvisionNetworkSdkTypes.cs, 00_NET-Structures.cs, DiagnosticsWorkState_V30); sizes are checked
   below against Marshal.SizeOf of those declarations. */
#define _GNU_SOURCE
#include <arpa/inet.h>
#include <dlfcn.h>
#include <netinet/in.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/socket.h>
#include <time.h>
#include <unistd.h>

typedef int BOOL;
#define TRUE 1
#define FALSE 0

/* ErrorCodeHikSdk values the drivers test */
enum { E_OK = 0, E_CREDENTIALS = 1, E_NOT_INIT = 3, E_CHANNEL = 4, E_CONNECT = 7, E_ORDER = 12,
       E_PARAMETER = 17, E_NOT_SUPPORTED = 23, E_FILE_OPEN = 35, E_USER_NOT_EXIST = 47 };
/* SearchResponse (HCNetSDK.cs) */
enum { FIND_SUCCESS = 1000, FIND_NOT_FOUND = 1001, FIND_NO_MORE = 1003 };
/* DvrCommand values answered with more than zeros */
enum { GET_DEVICECFG = 100, GET_NETCFG = 102, GET_TIMECFG = 118, SET_TIMECFG = 119, GET_NETCFG_V30 = 1000,
       GET_PICCFG_V30 = 1002, SET_PICCFG_V30 = 1003, GET_IPPARACFG_V40 = 1062, GET_DEVICECFG_V40 = 1100,
       GET_ZEROCHANCFG = 1102, GET_RECORD_TIME = 2031 };
/* PTZ preset commands the drivers send (HikvisionDriver.14.cs) */
enum { PRESET_SET = 8, PRESET_CLEAR = 9, PRESET_GOTO = 39 };
/* PlaybackCommand values that return something */
enum { PB_PLAY = 1, PB_PAUSE = 3, PB_RESTART = 4, PB_NORMAL = 7, PB_POS_SET = 12, PB_POS_GET = 13, PB_GET_TIME = 14, PB_GET_TOTAL_TIME = 17 };

typedef struct { int32_t Year, Month, Day, Hour, Minute, Second; } DvrTime;
typedef struct {            /* DeviceInfo_V30 */
    uint8_t SerialNumber[48];
    uint8_t AlarmInputs, AlarmOutputs, NumberOfDisks, DvrType, AnalogChannels, AnalogChannelStartIndex,
            AudioChannels, IpChannels, VStreamChannels, StreamingProtocolMain, StreamingProtocolSub,
            SupportedFeatures, OemVersion, Res1;
    uint16_t DeviceType; uint32_t SdkVersion; uint8_t Res2[10]; uint8_t StartIpChannel, EndIpChannel;
} DeviceInfoV30;
#define DEVICEINFO_V1_SIZE 54 /* the login structure of NET_DVR_Login: serial number + six counts */
typedef struct {            /* NET_DVR_DEVICECFG_V40, also DeviceConfig */
    uint32_t Size; uint8_t DvrName[32]; uint32_t DvrId, RecycleRecord; uint8_t SerialNumber[48];
    uint32_t SoftwareVersion, SoftwareBuildDate, DspSoftwareVersion, DspSoftwareBuildDate, PanelVersion, HardwareVersion;
    uint8_t AlarmIn, AlarmOut, Rs232, Rs485, NetworkPorts, DiskControl, Disks, DvrType, Channels, StartChannel;
    uint8_t Rest1[12]; uint16_t DevType; uint8_t DevTypeName[24]; uint8_t Rest2[16];
} DeviceCfgV40;
typedef struct { uint32_t Size; uint8_t Enabled, Res1[3]; uint32_t VideoBitrate, VideoFrameRate; uint8_t Res2[32]; } ZeroChanCfg;
typedef struct { char IpV4[16]; uint8_t IpV6[128]; } IpAddr;
typedef struct { IpAddr Ip, Mask; uint32_t NetInterface; uint16_t Port, Mtu; uint8_t Mac[6]; } EthernetV30;
typedef struct {            /* NET_DVR_NETCFG_V30 (018 Sdk.cs) */
    uint32_t Size; EthernetV30 Ethernet[2]; IpAddr AlarmHost2, AlarmHost3, AlarmHost;
    uint16_t AlarmHost2Port, AlarmHost3Port, AlarmHostPort; uint8_t UseDhcp, Res3; IpAddr Dns1, Dns2;
    uint8_t IpResolver[64]; uint16_t IpResolverPort, HttpPort; IpAddr MultiCast, Gateway; uint8_t PppoE[196];
    uint8_t NatFlag, Res1[3]; uint16_t NatCommandPort, NatHttpPort; uint8_t Res4[56];
} NetCfgV30;
typedef struct { char Ip[16], Mask[16]; uint32_t NetInterface; uint16_t Port; uint8_t Mac[6]; } Ethernet;
typedef struct {            /* NET_DVR_NETCFG (018 Sdk.cs) */
    uint32_t Size; Ethernet Ethernet1, Ethernet2; char ManageHost[16]; uint16_t AlarmHostPort; char IpServer[16],
    MultiCast[16], Gateway[16], Nfs[16]; uint8_t NfsDirectory[128]; uint32_t EnablePppoe; uint8_t Pppoe[64];
    uint16_t HttpPort; uint32_t EnableTelnet;
} NetCfg;
typedef struct { uint32_t Size; char ChannelName[32]; uint32_t VideoFormat; } PicCfgHead; /* head of NET_DVR_PICCFG_V30/V31 */
typedef struct { int32_t Size, GroupNum, NoAnalogChan, NoIpChan, StartIpChan; uint8_t AnalogChanEnable[64]; } IpParaCfgV40Head;
typedef struct {            /* NET_DVR_FILECOND_V30 */
    int32_t Channel; uint32_t FileType, Locked, UseCardNumber; uint8_t CardNumber[32]; DvrTime Start, End;
} FileCondV30;
typedef struct {            /* NET_DVR_FILECOND_V40 */
    int32_t Channel; uint32_t FileType; DvrTime Start, End; uint8_t UseCardNumber, Locked, CardNumber[32], StreamType;
} FileCondV40;
typedef struct {            /* NET_DVR_FINDDATA_V30 */
    char FileName[100]; DvrTime Start, Stop; uint32_t FileSize; int32_t FileType; uint8_t FileLocked;
} FindDataV30;
typedef struct { uint32_t ChannelNumber; DvrTime Start, Stop; uint8_t DrawFrame, StreamType; } PlayCond; /* NET_DVR_PLAYCOND */
typedef struct { uint32_t Size; DvrTime Begin, End; } RecordTime; /* NET_DVR_RECORD_TIME */
typedef struct {            /* DiagnosticsWorkState_V30 */
    uint32_t DeviceStatus; struct { uint32_t Volume, FreeSpace, State; } Disks[33];
    struct { uint8_t IfRecording, SignalStatus, HardwareStatus, Res; uint32_t BitRate, LinkNumber, ChannelNo; } Channels[64];
    int32_t AlarmInStatic[160];
} WorkStateV30;
typedef struct {            /* NET_DVR_VOD_PARA */
    uint32_t Size; struct { uint32_t Size; uint8_t Id[32]; uint32_t Channel; uint8_t Res[32]; } IdInfo;
    DvrTime Begin, End; void *Window; uint8_t DrawFrame, LinkMode, Res1, StreamType, Res[27], SingleChanDecodeMode;
} VodPara;

_Static_assert(sizeof(DvrTime) == 24, "DvrTime");
_Static_assert(sizeof(DeviceInfoV30) == 80, "DeviceInfo_V30");
_Static_assert(sizeof(DeviceCfgV40) == 180, "NET_DVR_DEVICECFG_V40");
_Static_assert(sizeof(ZeroChanCfg) == 48, "NET_DVR_ZEROCHANCFG");
_Static_assert(sizeof(EthernetV30) == 304, "NET_DVR_ETHERNET_V30");
_Static_assert(sizeof(NetCfgV30) == 1956, "NET_DVR_NETCFG_V30");
_Static_assert(sizeof(NetCfg) == 380, "NET_DVR_NETCFG");
_Static_assert(sizeof(FileCondV30) == 96, "NET_DVR_FILECOND_V30");
_Static_assert(sizeof(FileCondV40) == 92, "NET_DVR_FILECOND_V40");
_Static_assert(sizeof(FindDataV30) == 160, "NET_DVR_FINDDATA_V30");
_Static_assert(sizeof(PlayCond) == 56, "NET_DVR_PLAYCOND");
_Static_assert(sizeof(VodPara) == 168, "NET_DVR_VOD_PARA");
_Static_assert(sizeof(RecordTime) == 52, "NET_DVR_RECORD_TIME");
_Static_assert(sizeof(WorkStateV30) == 2064, "DiagnosticsWorkState_V30");

/* ---------- settings ---------- */

static struct {
    char address[64], user[64], password[64], serial[48], name[32], mac[32];
    int port, http_port, cameras, alarm_inputs, alarm_outputs, recording_days, listen;
    int alarm_after_seconds, alarm_command, alarm_type, alarm_channel;
    uint32_t firmware;
} cfg;

static void trim(char *s)
{
    char *e = s + strlen(s);
    while (e > s && (e[-1] == '\n' || e[-1] == '\r' || e[-1] == ' ' || e[-1] == '\t')) *--e = 0;
}

static void load_settings(void)
{
    char path[4096], line[512];
    const char *env = getenv("TRUVNETSDK_STANDIN_SETTINGS");
    FILE *f;
    strcpy(cfg.address, "127.0.0.1"); strcpy(cfg.user, "admin"); strcpy(cfg.password, "admin12345");
    strcpy(cfg.serial, "TVR4516STANDIN0001"); strcpy(cfg.name, "Stand-in recorder"); strcpy(cfg.mac, "00:1a:2b:3c:4d:5e");
    cfg.port = 8000; cfg.http_port = 8080; cfg.cameras = 4; cfg.alarm_inputs = 4; cfg.alarm_outputs = 1;
    cfg.recording_days = 1; cfg.listen = 1; cfg.firmware = 0x04010200;
    cfg.alarm_after_seconds = 5; cfg.alarm_command = 0x4000; cfg.alarm_type = 3; cfg.alarm_channel = 1;
    if (env && *env) {
        snprintf(path, sizeof path, "%s", env);
    } else {
        Dl_info info;
        char *slash;
        if (!dladdr((void *)load_settings, &info) || !info.dli_fname) return;
        snprintf(path, sizeof path, "%s", info.dli_fname);
        slash = strrchr(path, '/');
        snprintf(slash ? slash + 1 : path, sizeof path - (slash ? (size_t)(slash + 1 - path) : 0), "truvnetsdk-standin.ini");
    }
    if (!(f = fopen(path, "r"))) return;
    while (fgets(line, sizeof line, f)) {
        char *eq = strchr(line, '='), *k = line, *v;
        if (!eq || line[0] == '#' || line[0] == ';') continue;
        *eq = 0; v = eq + 1; trim(k); trim(v);
        while (*v == ' ' || *v == '\t') v++;
#define STR(key) if (!strcmp(k, #key)) snprintf(cfg.key, sizeof cfg.key, "%s", v)
#define NUM(key) if (!strcmp(k, #key)) cfg.key = (int)strtol(v, NULL, 0)
        STR(address); STR(user); STR(password); STR(serial); STR(name); STR(mac);
        NUM(port); NUM(http_port); NUM(cameras); NUM(alarm_inputs); NUM(alarm_outputs); NUM(recording_days); NUM(listen);
        NUM(alarm_after_seconds); NUM(alarm_command); NUM(alarm_type); NUM(alarm_channel);
        if (!strcmp(k, "firmware")) cfg.firmware = (uint32_t)strtoul(v, NULL, 0);
    }
    fclose(f);
    if (cfg.cameras < 1) cfg.cameras = 1;
    if (cfg.cameras > 32) cfg.cameras = 32;
}

/* ---------- state ---------- */

#define MAX_USERS 16
#define MAX_HANDLES 64
#define MAX_CAMERAS 32

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static __thread uint32_t last_error;
static int initialized, listen_fd = -1;
static pthread_t listen_thread;
static int users[MAX_USERS];
static char camera_names[MAX_CAMERAS][32];

typedef struct { int last_command, moving, speed, current_preset; uint8_t presets[256]; } PtzState;
static PtzState ptz[MAX_CAMERAS];

enum { H_FREE, H_LIVE, H_PLAYBACK, H_DOWNLOAD, H_FIND, H_ALARM, H_LISTEN };
typedef struct {
    int kind, user, channel, paused;
    time_t from, to, started, played;   /* playback: requested range, wall clock at (re)start, seconds played before */
    int next;                           /* find: index of the next result */
} Handle;
static Handle handles[MAX_HANDLES];

static void (*message_callback)(int, void *, void *, uint32_t, void *);

static BOOL fail(uint32_t code) { last_error = code; return FALSE; }
static BOOL ok(void) { last_error = E_OK; return TRUE; }

static int valid_user(int user) { return user >= 0 && user < MAX_USERS && users[user]; }

static int new_handle(int kind, int user, int channel)
{
    int i;
    pthread_mutex_lock(&lock);
    for (i = 0; i < MAX_HANDLES; i++)
        if (handles[i].kind == H_FREE) {
            memset(&handles[i], 0, sizeof handles[i]);
            handles[i].kind = kind; handles[i].user = user; handles[i].channel = channel;
            break;
        }
    pthread_mutex_unlock(&lock);
    if (i == MAX_HANDLES) { last_error = E_PARAMETER; return -1; }
    last_error = E_OK;
    return i;
}

static Handle *get_handle(int h, int kind)
{
    if (h < 0 || h >= MAX_HANDLES || handles[h].kind != kind) { last_error = E_PARAMETER; return NULL; }
    return &handles[h];
}

static BOOL free_handle(int h, int kind)
{
    if (!get_handle(h, kind)) return FALSE;
    handles[h].kind = H_FREE;
    return ok();
}

/* channel numbers start at 1 (AnalogChannelStartIndex) */
static int valid_channel(int channel) { return channel >= 1 && channel <= cfg.cameras; }

static time_t from_dvr(const DvrTime *t)
{
    struct tm tm;
    memset(&tm, 0, sizeof tm);
    tm.tm_year = t->Year - 1900; tm.tm_mon = t->Month - 1; tm.tm_mday = t->Day;
    tm.tm_hour = t->Hour; tm.tm_min = t->Minute; tm.tm_sec = t->Second; tm.tm_isdst = -1;
    return mktime(&tm);
}

static void to_dvr(time_t when, DvrTime *t)
{
    struct tm tm;
    localtime_r(&when, &tm);
    t->Year = tm.tm_year + 1900; t->Month = tm.tm_mon + 1; t->Day = tm.tm_mday;
    t->Hour = tm.tm_hour; t->Minute = tm.tm_min; t->Second = tm.tm_sec;
}

static void parse_mac(uint8_t mac[6])
{
    unsigned int b[6] = {0};
    int i;
    sscanf(cfg.mac, "%x%*[:-]%x%*[:-]%x%*[:-]%x%*[:-]%x%*[:-]%x", &b[0], &b[1], &b[2], &b[3], &b[4], &b[5]);
    for (i = 0; i < 6; i++) mac[i] = (uint8_t)b[i];
}

/* ---------- reachability: accept and close connections on the SDK port ---------- */

static void *listen_loop(void *arg)
{
    (void)arg;
    for (;;) {
        int c = accept(listen_fd, NULL, NULL);
        if (c < 0) break;
        close(c);
    }
    return NULL;
}

static void start_listening(void)
{
    struct sockaddr_in sa;
    int one = 1, fd;
    if (!cfg.listen || listen_fd >= 0) return;
    fd = socket(AF_INET, SOCK_STREAM, 0);
    if (fd < 0) return;
    setsockopt(fd, SOL_SOCKET, SO_REUSEADDR, &one, sizeof one);
    memset(&sa, 0, sizeof sa);
    sa.sin_family = AF_INET; sa.sin_port = htons((uint16_t)cfg.port);
    if (inet_pton(AF_INET, cfg.address, &sa.sin_addr) != 1 || bind(fd, (struct sockaddr *)&sa, sizeof sa) < 0 || listen(fd, 8) < 0) {
        close(fd); /* another process already answers on that port */
        return;
    }
    listen_fd = fd;
    pthread_create(&listen_thread, NULL, listen_loop, NULL);
    pthread_detach(listen_thread);
}

/* ---------- SDK: set-up ---------- */

BOOL NET_DVR_Init(void)
{
    int i;
    pthread_mutex_lock(&lock);
    if (!initialized) {
        load_settings();
        for (i = 0; i < MAX_CAMERAS; i++) snprintf(camera_names[i], sizeof camera_names[i], "Camera %d", i + 1);
        memset(ptz, 0, sizeof ptz);
        start_listening();
    }
    initialized++;
    pthread_mutex_unlock(&lock);
    return ok();
}

BOOL NET_DVR_Cleanup(void)
{
    if (!initialized) return fail(E_NOT_INIT);
    pthread_mutex_lock(&lock);
    if (--initialized == 0) {
        memset(users, 0, sizeof users);
        memset(handles, 0, sizeof handles);
        message_callback = NULL;
    }
    pthread_mutex_unlock(&lock);
    return ok();
}

uint32_t NET_DVR_GetLastError(void) { return last_error; }
BOOL NET_DVR_SetConnectTime(uint32_t wait, uint32_t tries) { (void)wait; (void)tries; return ok(); }
BOOL NET_DVR_SetRecvTimeOut(uint32_t wait, uint32_t tries) { (void)wait; (void)tries; return ok(); }
BOOL NET_DVR_SetLogToFile(int level, const char *dir, BOOL autoDelete) { (void)level; (void)dir; (void)autoDelete; return ok(); }

/* ---------- SDK: login ---------- */

static int login(const char *address, int port, const char *user, const char *password, void *info, size_t infoSize)
{
    DeviceInfoV30 d;
    int i;
    if (!initialized) { last_error = E_NOT_INIT; return -1; }
    if (!address || (strcmp(address, cfg.address) && !(strcmp(address, "localhost") == 0 && strcmp(cfg.address, "127.0.0.1") == 0))
        || port != cfg.port) {
        last_error = E_CONNECT;
        return -1;
    }
    if (!user || !password || strcmp(user, cfg.user) || strcmp(password, cfg.password)) {
        last_error = E_CREDENTIALS;
        return -1;
    }
    pthread_mutex_lock(&lock);
    for (i = 0; i < MAX_USERS && users[i]; i++) {}
    if (i < MAX_USERS) users[i] = 1;
    pthread_mutex_unlock(&lock);
    if (i == MAX_USERS) { last_error = 52; return -1; } /* MaxNumberUsersLoggedIntoDvr */
    if (info) {
        memset(&d, 0, sizeof d);
        strncpy((char *)d.SerialNumber, cfg.serial, sizeof d.SerialNumber);
        d.AlarmInputs = (uint8_t)cfg.alarm_inputs; d.AlarmOutputs = (uint8_t)cfg.alarm_outputs;
        d.NumberOfDisks = 1; d.AnalogChannels = (uint8_t)cfg.cameras; d.AnalogChannelStartIndex = 1;
        d.AudioChannels = 1; d.IpChannels = 0; d.StartIpChannel = 33; d.EndIpChannel = 32;
        memcpy(info, &d, infoSize);
    }
    last_error = E_OK;
    return i;
}

int NET_DVR_Login(const char *a, int port, const char *u, const char *p, void *info)
{ return login(a, port, u, p, info, DEVICEINFO_V1_SIZE); }
int NET_DVR_Login_V30(const char *a, int port, const char *u, const char *p, void *info)
{ return login(a, port, u, p, info, sizeof(DeviceInfoV30)); }
int NET_DVR_Login_V31(const char *a, int port, const char *u, const char *p, uint8_t secure, void *info)
{ (void)secure; return login(a, port, u, p, info, sizeof(DeviceInfoV30)); }

BOOL NET_DVR_Logout(int user)
{
    int i;
    if (!valid_user(user)) return fail(E_USER_NOT_EXIST);
    pthread_mutex_lock(&lock);
    users[user] = 0;
    for (i = 0; i < MAX_HANDLES; i++)
        if (handles[i].kind != H_LISTEN && handles[i].user == user) handles[i].kind = H_FREE;
    pthread_mutex_unlock(&lock);
    return ok();
}
BOOL NET_DVR_Logout_V30(int user) { return NET_DVR_Logout(user); }
BOOL NET_DVR_RebootDVR(int user) { return valid_user(user) ? ok() : fail(E_USER_NOT_EXIST); }

/* ---------- SDK: configuration ---------- */

static void fill_device_cfg(DeviceCfgV40 *c)
{
    c->Size = sizeof *c;
    strncpy((char *)c->DvrName, cfg.name, sizeof c->DvrName);
    c->DvrId = 1;
    strncpy((char *)c->SerialNumber, cfg.serial, sizeof c->SerialNumber);
    c->SoftwareVersion = cfg.firmware; c->SoftwareBuildDate = (23u << 16) | (6u << 8) | 1u;
    c->AlarmIn = (uint8_t)cfg.alarm_inputs; c->AlarmOut = (uint8_t)cfg.alarm_outputs;
    c->Rs485 = 1; c->NetworkPorts = 1; c->Disks = 1; c->Channels = (uint8_t)cfg.cameras; c->StartChannel = 1;
    strncpy((char *)c->DevTypeName, cfg.serial, sizeof c->DevTypeName - 1);
}

static time_t recordings_begin(void);

static void fill_ipaddr(IpAddr *a, const char *ip) { strncpy(a->IpV4, ip, sizeof a->IpV4 - 1); }

BOOL NET_DVR_GetDVRConfig(int user, uint32_t command, int channel, void *out, uint32_t size, uint32_t *returned)
{
    uint8_t buffer[2048];
    size_t filled = 0;
    if (!valid_user(user)) return fail(E_USER_NOT_EXIST);
    if (!out) return fail(E_PARAMETER);
    memset(out, 0, size);
    memset(buffer, 0, sizeof buffer);
    switch (command) {
    case GET_DEVICECFG:
    case GET_DEVICECFG_V40:
        fill_device_cfg((DeviceCfgV40 *)buffer); /* DeviceConfig (GET_DEVICECFG) has the V40 layout */
        filled = sizeof(DeviceCfgV40);
        break;
    case GET_NETCFG_V30: {
        NetCfgV30 *n = (NetCfgV30 *)buffer;
        n->Size = sizeof *n;
        fill_ipaddr(&n->Ethernet[0].Ip, cfg.address); fill_ipaddr(&n->Ethernet[0].Mask, "255.0.0.0");
        n->Ethernet[0].NetInterface = 5; n->Ethernet[0].Port = (uint16_t)cfg.port; n->Ethernet[0].Mtu = 1500;
        parse_mac(n->Ethernet[0].Mac);
        fill_ipaddr(&n->Dns1, cfg.address); fill_ipaddr(&n->Gateway, cfg.address);
        n->HttpPort = (uint16_t)cfg.http_port;
        filled = sizeof *n;
        break;
    }
    case GET_NETCFG: {
        NetCfg *n = (NetCfg *)buffer;
        n->Size = sizeof *n;
        strncpy(n->Ethernet1.Ip, cfg.address, 15); strcpy(n->Ethernet1.Mask, "255.0.0.0");
        n->Ethernet1.NetInterface = 5; n->Ethernet1.Port = (uint16_t)cfg.port; parse_mac(n->Ethernet1.Mac);
        strncpy(n->Gateway, cfg.address, 15); n->HttpPort = (uint16_t)cfg.http_port;
        filled = sizeof *n;
        break;
    }
    case GET_TIMECFG:
        to_dvr(time(NULL), (DvrTime *)buffer);
        filled = sizeof(DvrTime);
        break;
    case GET_PICCFG_V30: {
        PicCfgHead *p = (PicCfgHead *)buffer;
        if (!valid_channel(channel)) return fail(E_CHANNEL);
        p->Size = size;
        pthread_mutex_lock(&lock);
        memcpy(p->ChannelName, camera_names[channel - 1], sizeof p->ChannelName);
        pthread_mutex_unlock(&lock);
        p->VideoFormat = 1; /* PAL */
        filled = sizeof *p;
        break;
    }
    case GET_IPPARACFG_V40: {
        IpParaCfgV40Head *p = (IpParaCfgV40Head *)buffer;
        p->Size = size; p->GroupNum = 1; p->NoAnalogChan = cfg.cameras; p->StartIpChan = 33;
        memset(p->AnalogChanEnable, 1, (size_t)cfg.cameras);
        filled = sizeof *p;
        break;
    }
    case GET_ZEROCHANCFG:
        ((ZeroChanCfg *)buffer)->Size = sizeof(ZeroChanCfg);
        filled = sizeof(ZeroChanCfg);
        break;
    case GET_RECORD_TIME: {
        RecordTime *r = (RecordTime *)buffer;
        if (!valid_channel(channel)) return fail(E_CHANNEL);
        r->Size = sizeof *r;
        to_dvr(recordings_begin(), &r->Begin); to_dvr(time(NULL), &r->End);
        filled = sizeof *r;
        break;
    }
    default:
        break; /* any other structure: all zeros */
    }
    memcpy(out, buffer, filled < size ? filled : size);
    if (returned) *returned = size;
    return ok();
}

BOOL NET_DVR_SetDVRConfig(int user, uint32_t command, int channel, const void *in, uint32_t size)
{
    if (!valid_user(user)) return fail(E_USER_NOT_EXIST);
    if (!in) return fail(E_PARAMETER);
    if (command == SET_PICCFG_V30 && size >= sizeof(PicCfgHead)) {
        if (!valid_channel(channel)) return fail(E_CHANNEL);
        pthread_mutex_lock(&lock);
        memcpy(camera_names[channel - 1], ((const PicCfgHead *)in)->ChannelName, sizeof camera_names[0]);
        camera_names[channel - 1][31] = 0;
        pthread_mutex_unlock(&lock);
    }
    return ok(); /* other settings are accepted as they are */
}

/* list configurations: every entry answered with zeros and status 0 (success) */
BOOL NET_DVR_GetDeviceConfig(int user, uint32_t command, uint32_t count, const void *cond, uint32_t condSize, uint32_t *status,
                             void *out, uint32_t outSize)
{
    (void)command; (void)cond; (void)condSize;
    if (!valid_user(user)) return fail(E_USER_NOT_EXIST);
    if (!out) return fail(E_PARAMETER);
    memset(out, 0, outSize);
    if (status) memset(status, 0, count * sizeof *status);
    return ok();
}

BOOL NET_DVR_SetDeviceConfig(int user, uint32_t command, uint32_t count, const void *cond, uint32_t condSize, uint32_t *status,
                             const void *in, uint32_t inSize)
{
    (void)command; (void)cond; (void)condSize; (void)in; (void)inSize;
    if (!valid_user(user)) return fail(E_USER_NOT_EXIST);
    if (status) memset(status, 0, count * sizeof *status);
    return ok();
}

/* text insertion settings (NET_DVR_TI_CFG_T): the drivers pass the structure filled with its
   defaults, which are answered as they are; a new setting is accepted */
BOOL NET_DVR_GetTextInCFG(int user, const void *input, void *config)
{
    (void)input;
    if (!valid_user(user)) return fail(E_USER_NOT_EXIST);
    if (!config) return fail(E_PARAMETER);
    return ok();
}

BOOL NET_DVR_SetTextInCFG(int user, const void *input, const void *config)
{
    (void)input; (void)config;
    if (!valid_user(user)) return fail(E_USER_NOT_EXIST);
    return ok();
}

/* no UPnP port mapping and no RAID: the drivers log a warning and keep their defaults */
BOOL NET_DVR_GetUpnpNatState(int user, void *state)
{ (void)state; if (!valid_user(user)) return fail(E_USER_NOT_EXIST); return fail(E_NOT_SUPPORTED); }
BOOL NET_DVR_GetArrayList(int user, void *list)
{ (void)list; if (!valid_user(user)) return fail(E_USER_NOT_EXIST); return fail(E_NOT_SUPPORTED); }
BOOL NET_DVR_GetPDList(int user, void *list)
{ (void)list; if (!valid_user(user)) return fail(E_USER_NOT_EXIST); return fail(E_NOT_SUPPORTED); }

/* RTSP settings: answered zeroed (the structure's fields are not read yet); a new setting is accepted */
BOOL NET_DVR_GetRtspConfig(int user, int command, void *out, uint32_t size)
{
    (void)command;
    if (!valid_user(user)) return fail(E_USER_NOT_EXIST);
    if (!out) return fail(E_PARAMETER);
    memset(out, 0, size);
    return ok();
}
BOOL NET_DVR_SetRtspConfig(int user, int command, const void *in, uint32_t size)
{ (void)command; (void)in; (void)size; if (!valid_user(user)) return fail(E_USER_NOT_EXIST); return ok(); }

/* alarm output states, one byte per output (MAX_ALARMOUT_V30 = 96): every output off */
BOOL NET_DVR_GetAlarmOut_V30(int user, void *state)
{
    if (!valid_user(user)) return fail(E_USER_NOT_EXIST);
    if (!state) return fail(E_PARAMETER);
    memset(state, 0, 96);
    return ok();
}

BOOL NET_DVR_GetDeviceAbility(int user, int type, void *in, int inLen, void *out, int outLen)
{
    (void)type; (void)in; (void)inLen; (void)out; (void)outLen;
    if (!valid_user(user)) return fail(E_USER_NOT_EXIST);
    return fail(E_NOT_SUPPORTED); /* no ability documents: the drivers fall back to their defaults */
}

/* DiagnosticsWorkState_V30: a healthy recorder with one 2 TB disk (half free), every camera recording
   with a signal, and one link per open live view */
BOOL NET_DVR_GetDVRWorkState_V30(int user, void *state)
{
    WorkStateV30 w;
    int i;
    if (!valid_user(user)) return fail(E_USER_NOT_EXIST);
    if (!state) return fail(E_PARAMETER);
    memset(&w, 0, sizeof w);
    w.Disks[0].Volume = 2097152; w.Disks[0].FreeSpace = 1048576;  /* MB */
    for (i = 0; i < cfg.cameras; i++) { w.Channels[i].IfRecording = 1; w.Channels[i].BitRate = 2048; w.Channels[i].ChannelNo = i + 1; }
    pthread_mutex_lock(&lock);
    for (i = 0; i < MAX_HANDLES; i++)
        if (handles[i].kind == H_LIVE) w.Channels[handles[i].channel - 1].LinkNumber++;
    pthread_mutex_unlock(&lock);
    memcpy(state, &w, sizeof w);
    return ok();
}

/* NET_DVR_IPC_PROTO_LIST (1284 bytes): no IP camera protocols (the recorder has analog channels) */
BOOL NET_DVR_GetIPCProtoList(int user, void *list)
{
    if (!valid_user(user)) return fail(E_USER_NOT_EXIST);
    if (!list) return fail(E_PARAMETER);
    memset(list, 0, 1284);
    *(uint32_t *)list = 1284;
    return ok();
}

BOOL NET_DVR_SetAlarmOut(int user, int port, int state)
{
    (void)state;
    if (!valid_user(user)) return fail(E_USER_NOT_EXIST);
    return (port >= 0 && port < cfg.alarm_outputs) || port == 0xff ? ok() : fail(16); /* BadAlarmPortNumber */
}

/* ---------- SDK: notifications ---------- */

/* One alarm (alarm_type on camera alarm_channel, as message alarm_command) reaches the message callback
   alarm_after_seconds after a listener or alarm channel opens, if that handle is still open then. */
typedef struct {            /* NET_DVR_ALARMER */
    char SerialNumber[48], DeviceIp[128], SocketIp[128]; uint8_t MacValid, Mac[6], StartIpChannel;
} Alarmer;
typedef struct {            /* NET_DVR_ALARMINFO_V30 */
    int32_t AlarmType, AlarmInputNumber; uint8_t AlarmOutput[96], AlarmRelateChannel[64], Channel[64];
} AlarmInfoV30;
_Static_assert(sizeof(Alarmer) == 312, "NET_DVR_ALARMER");
_Static_assert(sizeof(AlarmInfoV30) == 232, "NET_DVR_ALARMINFO_V30");

static void *alarm_later(void *arg)
{
    int h = (int)(intptr_t)arg, kind = handles[h].kind;
    void (*callback)(int, void *, void *, uint32_t, void *);
    union { Alarmer a; uint8_t pad[1024]; } source;  /* room beyond the declared sizes */
    union { AlarmInfoV30 i; uint8_t pad[1024]; } data;
    sleep((unsigned)cfg.alarm_after_seconds);
    pthread_mutex_lock(&lock);
    callback = handles[h].kind == kind ? message_callback : NULL;
    memset(&source, 0, sizeof source); memset(&data, 0, sizeof data);
    strncpy(source.a.SerialNumber, cfg.serial, sizeof source.a.SerialNumber - 1);
    strncpy(source.a.DeviceIp, cfg.address, sizeof source.a.DeviceIp - 1);
    source.a.MacValid = 1; parse_mac(source.a.Mac); source.a.StartIpChannel = 33;
    data.i.AlarmType = cfg.alarm_type;
    if (valid_channel(cfg.alarm_channel)) data.i.Channel[cfg.alarm_channel - 1] = data.i.AlarmRelateChannel[cfg.alarm_channel - 1] = 1;
    pthread_mutex_unlock(&lock);
    if (callback) callback(cfg.alarm_command, &source, &data, sizeof data.i, NULL);
    return NULL;
}

static int alarm_soon(int h)
{
    pthread_t t;
    if (h >= 0 && cfg.alarm_after_seconds > 0 && pthread_create(&t, NULL, alarm_later, (void *)(intptr_t)h) == 0) pthread_detach(t);
    return h;
}

BOOL NET_DVR_SetDVRMessageCallBack_V30(void (*callback)(int, void *, void *, uint32_t, void *), int user)
{
    (void)user;
    message_callback = callback;
    return ok();
}

int NET_DVR_StartListen_V30(const char *address, int port, void (*callback)(int, void *, void *, uint32_t, void *), int user)
{
    (void)address; (void)port; (void)user;
    if (!initialized) { last_error = E_NOT_INIT; return -1; }
    if (callback) message_callback = callback;
    return alarm_soon(new_handle(H_LISTEN, -1, 0));
}
BOOL NET_DVR_StopListen_V30(int h) { return free_handle(h, H_LISTEN); }

int NET_DVR_SetupAlarmChan_V41(int user, void *param)
{
    (void)param;
    if (!valid_user(user)) { last_error = E_USER_NOT_EXIST; return -1; }
    return alarm_soon(new_handle(H_ALARM, user, 0));
}
BOOL NET_DVR_CloseAlarmChan_V30(int h) { return free_handle(h, H_ALARM); }

/* ---------- SDK: live view (nothing is drawn, no data is delivered) ---------- */

int NET_DVR_RealPlay_V30(int user, const void *clientInfo, void *callback, void *userData, BOOL blocked)
{
    int channel;
    (void)callback; (void)userData; (void)blocked;
    if (!valid_user(user)) { last_error = E_USER_NOT_EXIST; return -1; }
    if (!clientInfo) { last_error = E_PARAMETER; return -1; }
    channel = *(const int32_t *)clientInfo; /* the structure starts with the channel number */
    if (!valid_channel(channel)) { last_error = E_CHANNEL; return -1; }
    return new_handle(H_LIVE, user, channel);
}
int NET_DVR_RealPlay_V40(int user, const void *previewInfo, void *callback, void *userData)
{ return NET_DVR_RealPlay_V30(user, previewInfo, callback, userData, TRUE); }

BOOL NET_DVR_StopRealPlay(int h) { return free_handle(h, H_LIVE); }
BOOL NET_DVR_SetRealDataCallBack(int h, void *callback, int user) { (void)callback; (void)user; return get_handle(h, H_LIVE) ? ok() : FALSE; }
int NET_DVR_GetRealPlayerIndex(uint32_t h) { return get_handle((int)h, H_LIVE) ? (int)h : -1; }
BOOL NET_DVR_RealplaySetDisplayRegion(int h, uint32_t n, void *r, void *w, BOOL e) { (void)n; (void)r; (void)w; (void)e; return get_handle(h, H_LIVE) ? ok() : FALSE; }
BOOL NET_DVR_SaveRealData(int h, const char *file) { (void)file; return get_handle(h, H_LIVE) ? ok() : FALSE; }
BOOL NET_DVR_StopSaveRealData(int h) { return get_handle(h, H_LIVE) ? ok() : FALSE; }
BOOL NET_DVR_OpenSoundShare(int h) { (void)h; return ok(); }
BOOL NET_DVR_CloseSoundShare(int h) { (void)h; return ok(); }
BOOL NET_DVR_SetAudioMode(uint32_t mode) { (void)mode; return ok(); }

/* a 16x16 grey JPEG picture */
static const unsigned char snapshot_jpeg[] = {
    0xff, 0xd8, 0xff, 0xe0, 0x00, 0x10, 0x4a, 0x46, 0x49, 0x46, 0x00, 0x01, 0x01, 0x00, 0x00, 0x01, 0x00, 0x01, 0x00, 0x00,
    0xff, 0xdb, 0x00, 0x43, 0x00, 0x10, 0x0b, 0x0c, 0x0e, 0x0c, 0x0a, 0x10, 0x0e, 0x0d, 0x0e, 0x12, 0x11, 0x10, 0x13, 0x18,
    0x28, 0x1a, 0x18, 0x16, 0x16, 0x18, 0x31, 0x23, 0x25, 0x1d, 0x28, 0x3a, 0x33, 0x3d, 0x3c, 0x39, 0x33, 0x38, 0x37, 0x40,
    0x48, 0x5c, 0x4e, 0x40, 0x44, 0x57, 0x45, 0x37, 0x38, 0x50, 0x6d, 0x51, 0x57, 0x5f, 0x62, 0x67, 0x68, 0x67, 0x3e, 0x4d,
    0x71, 0x79, 0x70, 0x64, 0x78, 0x5c, 0x65, 0x67, 0x63, 0xff, 0xc0, 0x00, 0x0b, 0x08, 0x00, 0x10, 0x00, 0x10, 0x01, 0x01,
    0x11, 0x00, 0xff, 0xc4, 0x00, 0x14, 0x00, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
    0x00, 0x00, 0x00, 0x00, 0xff, 0xc4, 0x00, 0x14, 0x10, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
    0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0xff, 0xda, 0x00, 0x08, 0x01, 0x01, 0x00, 0x00, 0x3f, 0x00, 0x00, 0xff, 0xd9,
};

BOOL NET_DVR_CaptureJPEGPicture_NEW(int user, int channel, const void *para, unsigned char *buffer, int size, int *returned)
{
    (void)para;
    if (!valid_user(user)) return fail(E_USER_NOT_EXIST);
    if (!valid_channel(channel)) return fail(E_CHANNEL);
    if (!buffer || size < (int)sizeof snapshot_jpeg) return fail(43); /* BufferTooSmall */
    memcpy(buffer, snapshot_jpeg, sizeof snapshot_jpeg);
    if (returned) *returned = (int)sizeof snapshot_jpeg;
    return ok();
}

/* ---------- SDK: PTZ (accepted and remembered per camera) ---------- */

static PtzState *ptz_for(int liveHandle)
{
    Handle *h = get_handle(liveHandle, H_LIVE);
    return h ? &ptz[h->channel - 1] : NULL;
}

static BOOL ptz_move(PtzState *p, uint32_t command, uint32_t stop, int speed)
{
    if (!p) return FALSE;
    pthread_mutex_lock(&lock);
    p->last_command = (int)command; p->moving = stop == 0; p->speed = speed;
    if (p->moving) p->current_preset = 0;
    pthread_mutex_unlock(&lock);
    return ok();
}

static BOOL ptz_preset(PtzState *p, uint32_t command, int index)
{
    if (!p) return FALSE;
    if (index < 1 || index > 255) return fail(E_PARAMETER);
    pthread_mutex_lock(&lock);
    if (command == PRESET_SET) p->presets[index] = 1;
    else if (command == PRESET_CLEAR) p->presets[index] = 0;
    else if (command == PRESET_GOTO) { p->current_preset = index; p->moving = 0; }
    pthread_mutex_unlock(&lock);
    return command == PRESET_SET || command == PRESET_CLEAR || command == PRESET_GOTO ? ok() : fail(E_PARAMETER);
}

BOOL NET_DVR_PTZControl(int h, uint32_t command, uint32_t stop) { return ptz_move(ptz_for(h), command, stop, 4); }
BOOL NET_DVR_PTZControlWithSpeed(int h, uint32_t command, uint32_t stop, int speed) { return ptz_move(ptz_for(h), command, stop, speed); }
BOOL NET_DVR_PTZPreset(int h, uint32_t command, int index) { return ptz_preset(ptz_for(h), command, index); }
BOOL NET_DVR_PTZPreset_Other(int user, int channel, uint32_t command, int index)
{
    if (!valid_user(user)) return fail(E_USER_NOT_EXIST);
    if (!valid_channel(channel)) return fail(E_CHANNEL);
    return ptz_preset(&ptz[channel - 1], command, index);
}
BOOL NET_DVR_PTZTrack(int h, uint32_t command) { return ptz_move(ptz_for(h), command, 1, 0); }

/* ---------- SDK: recordings ---------- */

/* The recorder keeps one recording per camera and whole hour, from `recording_days` days ago up to
   the current hour. */
static time_t recordings_begin(void)
{
    time_t now = time(NULL);
    return now - now % 3600 - (time_t)cfg.recording_days * 86400;
}

static void find_setup(Handle *h, time_t from, time_t to)
{
    time_t begin = recordings_begin();
    h->from = from > begin ? from : begin;
    h->to = to < time(NULL) ? to : time(NULL);
}

int NET_DVR_FindFile_V30(int user, const void *condition)
{
    const FileCondV30 *c = condition;
    int h;
    if (!valid_user(user)) { last_error = E_USER_NOT_EXIST; return -1; }
    if (!c || !valid_channel(c->Channel)) { last_error = c ? E_CHANNEL : E_PARAMETER; return -1; }
    if ((h = new_handle(H_FIND, user, c->Channel)) >= 0) find_setup(&handles[h], from_dvr(&c->Start), from_dvr(&c->End));
    return h;
}

int NET_DVR_FindFile_V40(int user, const void *condition)
{
    const FileCondV40 *c = condition;
    int h;
    if (!valid_user(user)) { last_error = E_USER_NOT_EXIST; return -1; }
    if (!c || !valid_channel(c->Channel)) { last_error = c ? E_CHANNEL : E_PARAMETER; return -1; }
    if ((h = new_handle(H_FIND, user, c->Channel)) >= 0) find_setup(&handles[h], from_dvr(&c->Start), from_dvr(&c->End));
    return h;
}

int NET_DVR_FindNextFile_V30(int find, void *data)
{
    Handle *h = get_handle(find, H_FIND);
    FindDataV30 *d = data;
    time_t first, start;
    if (!h) return -1;
    if (!d) { last_error = E_PARAMETER; return -1; }
    memset(d, 0, sizeof *d);
    first = h->from - h->from % 3600;           /* the hour holding the start of the range */
    start = first + (time_t)h->next * 3600;
    if (h->from >= h->to || start >= h->to) return h->next == 0 ? FIND_NOT_FOUND : FIND_NO_MORE;
    h->next++;
    to_dvr(start, &d->Start);
    to_dvr(start + 3600 <= time(NULL) ? start + 3599 : time(NULL), &d->Stop);
    snprintf(d->FileName, sizeof d->FileName, "ch%02d_%ld", h->channel, (long)start);
    d->FileSize = 64u * 1024 * 1024;
    d->FileType = 0;                            /* scheduled recording */
    last_error = E_OK;
    return FIND_SUCCESS;
}

/* event searches (motion, alarm, VCA): the recorder keeps no event recordings */
int NET_DVR_FindFileByEvent(int user, const void *condition)
{
    if (!valid_user(user)) { last_error = E_USER_NOT_EXIST; return -1; }
    if (!condition) { last_error = E_PARAMETER; return -1; }
    return new_handle(H_FIND, user, 0);
}
int NET_DVR_FindNextEvent(int find, void *data) { (void)data; return get_handle(find, H_FIND) ? FIND_NOT_FOUND : -1; }

BOOL NET_DVR_UpdateRecordIndex(int user, int channel)
{
    if (!valid_user(user)) return fail(E_USER_NOT_EXIST);
    return valid_channel(channel) ? ok() : fail(E_CHANNEL);
}

int NET_DVR_FindClose_V30(int find) { return free_handle(find, H_FIND) ? 0 : -1; }

/* playback: the played time advances with the wall clock while the handle is not paused */
static int start_playback(int user, int channel, time_t from, time_t to)
{
    int h;
    if (!valid_user(user)) { last_error = E_USER_NOT_EXIST; return -1; }
    if (!valid_channel(channel)) { last_error = E_CHANNEL; return -1; }
    if (to <= from) { last_error = 32; return -1; } /* InvalidTime */
    if ((h = new_handle(H_PLAYBACK, user, channel)) >= 0) {
        handles[h].from = from; handles[h].to = to; handles[h].paused = 1;
    }
    return h;
}

static time_t played(Handle *h)
{
    time_t t = h->played + (h->paused ? 0 : time(NULL) - h->started);
    return t < h->to - h->from ? t : h->to - h->from;
}

int NET_DVR_PlayBackByTime(int user, int channel, const DvrTime *from, const DvrTime *to, void *hwnd)
{
    (void)hwnd;
    if (!from || !to) { last_error = E_PARAMETER; return -1; }
    return start_playback(user, channel, from_dvr(from), from_dvr(to));
}

int NET_DVR_PlayBackByTime_V40(int user, const void *condition)
{
    const VodPara *c = condition;
    if (!c) { last_error = E_PARAMETER; return -1; }
    return start_playback(user, (int)c->IdInfo.Channel, from_dvr(&c->Begin), from_dvr(&c->End));
}

static BOOL playback_control(int ph, uint32_t code, uint32_t in, uint32_t *out)
{
    Handle *h = get_handle(ph, H_PLAYBACK);
    if (!h) h = get_handle(ph, H_DOWNLOAD);
    if (!h) return FALSE;
    pthread_mutex_lock(&lock);
    switch (code) {
    case PB_PLAY: case PB_RESTART: case PB_NORMAL:
        if (h->paused) { h->paused = 0; h->started = time(NULL); }
        break;
    case PB_PAUSE:
        if (!h->paused) { h->played = played(h); h->paused = 1; }
        break;
    case PB_POS_SET:
        h->played = (h->to - h->from) * (time_t)(in > 100 ? 100 : in) / 100; h->started = time(NULL);
        break;
    case PB_POS_GET:
        if (out) *out = (uint32_t)(h->to > h->from ? played(h) * 100 / (h->to - h->from) : 100);
        break;
    case PB_GET_TIME:
        if (out) *out = (uint32_t)played(h);
        break;
    case PB_GET_TOTAL_TIME:
        if (out) *out = (uint32_t)(h->to - h->from);
        break;
    default:
        break; /* speed, audio, frame stepping: accepted */
    }
    pthread_mutex_unlock(&lock);
    return ok();
}

BOOL NET_DVR_PlayBackControl(int h, uint32_t code, uint32_t in, uint32_t *out) { return playback_control(h, code, in, out); }
/* A DvrTime as input (the drivers' seek) moves the played time there; other inputs are 32-bit values */
BOOL NET_DVR_PlayBackControl_V40(int ph, int code, const void *in, uint32_t inLen, uint32_t *out, uint32_t outLen)
{
    Handle *h;
    if (in && inLen == sizeof(DvrTime) && (h = get_handle(ph, H_PLAYBACK)) != NULL) {
        time_t at = from_dvr(in);
        pthread_mutex_lock(&lock);
        h->played = at < h->from ? 0 : at > h->to ? h->to - h->from : at - h->from;
        h->started = time(NULL);
        pthread_mutex_unlock(&lock);
        return ok();
    }
    return playback_control(ph, (uint32_t)code, in && inLen >= 4 ? *(const uint32_t *)in : 0, out && outLen >= 4 ? out : NULL);
}
BOOL NET_DVR_StopPlayBack(int h) { return free_handle(h, H_PLAYBACK); }
BOOL NET_DVR_SetPlayDataCallBack(int h, void *callback, int user) { (void)callback; (void)user; return get_handle(h, H_PLAYBACK) ? ok() : FALSE; }
int NET_DVR_GetPlayBackPlayerIndex(uint32_t h) { return get_handle((int)h, H_PLAYBACK) ? (int)h : -1; }
BOOL NET_DVR_PlayBackSetDisplayRegion(int h, uint32_t n, void *r, void *w, BOOL e) { (void)n; (void)r; (void)w; (void)e; return get_handle(h, H_PLAYBACK) ? ok() : FALSE; }
BOOL NET_DVR_SetSyncGroup(int h, int group) { (void)group; return get_handle(h, H_PLAYBACK) ? ok() : FALSE; }

BOOL NET_DVR_GetPlayBackOsdTime(int ph, DvrTime *osd)
{
    Handle *h = get_handle(ph, H_PLAYBACK);
    if (!h) return FALSE;
    if (!osd) return fail(E_PARAMETER);
    to_dvr(h->from + played(h), osd);
    return ok();
}

/* clip export: a small placeholder file naming the recording; the download completes in ~2 s */
static int download(int user, int channel, time_t from, time_t to, const char *file)
{
    FILE *f;
    int h;
    if (!valid_user(user)) { last_error = E_USER_NOT_EXIST; return -1; }
    if (!valid_channel(channel)) { last_error = E_CHANNEL; return -1; }
    if (!file || !(f = fopen(file, "wb"))) { last_error = E_FILE_OPEN; return -1; }
    fprintf(f, "TruVNetSDK stand-in recording: channel %d, %ld..%ld (no video)\n", channel, (long)from, (long)to);
    fclose(f);
    if ((h = new_handle(H_DOWNLOAD, user, channel)) >= 0) {
        handles[h].from = from; handles[h].to = to; handles[h].paused = 1;
    }
    return h;
}

int NET_DVR_GetFileByTime(int user, int channel, const DvrTime *from, const DvrTime *to, const char *file)
{
    if (!from || !to) { last_error = E_PARAMETER; return -1; }
    return download(user, channel, from_dvr(from), from_dvr(to), file);
}

int NET_DVR_GetFileByTime_V40(int user, const char *file, const void *condition)
{
    const PlayCond *c = condition;
    if (!c) { last_error = E_PARAMETER; return -1; }
    return download(user, (int)c->ChannelNumber, from_dvr(&c->Start), from_dvr(&c->Stop), file);
}

int NET_DVR_GetDownloadPos(int dh)
{
    Handle *h = get_handle(dh, H_DOWNLOAD);
    time_t elapsed;
    if (!h) return -1;
    if (h->paused) return 0;
    elapsed = time(NULL) - h->started;
    return elapsed >= 2 ? 100 : (int)(elapsed * 50);
}
BOOL NET_DVR_StopGetFile(int h) { return free_handle(h, H_DOWNLOAD); }

/* ---------- player library (TruVPlayCtrl.dll): draws nothing, reports success ---------- */

static int next_port;
static const int picture_width = 704, picture_height = 576;

BOOL PlayM4_GetPort(int *port) { if (!port) return FALSE; *port = __sync_fetch_and_add(&next_port, 1) % 500; return TRUE; }
BOOL PlayM4_FreePort(int p) { (void)p; return TRUE; }
BOOL PlayM4_OpenFile(int p, const char *f) { (void)p; (void)f; return TRUE; }
BOOL PlayM4_CloseFile(int p) { (void)p; return TRUE; }
BOOL PlayM4_Play(int p, void *w) { (void)p; (void)w; return TRUE; }
BOOL PlayM4_Stop(int p) { (void)p; return TRUE; }
BOOL PlayM4_Pause(int p, uint32_t x) { (void)p; (void)x; return TRUE; }
BOOL PlayM4_Fast(int p) { (void)p; return TRUE; }
BOOL PlayM4_Slow(int p) { (void)p; return TRUE; }
BOOL PlayM4_OneByOne(int p) { (void)p; return TRUE; }
BOOL PlayM4_OneByOneBack(int p) { (void)p; return TRUE; }
BOOL PlayM4_RefreshPlay(int p) { (void)p; return TRUE; }
BOOL PlayM4_PlaySound(int p) { (void)p; return TRUE; }
BOOL PlayM4_StopSound(void) { return TRUE; }
BOOL PlayM4_SetPlayPos(int p, float pos) { (void)p; (void)pos; return TRUE; }
uint32_t PlayM4_GetPlayedTime(int p) { (void)p; return 0; }
BOOL PlayM4_GetFileTimeEx(int p, uint32_t *a, uint32_t *b, uint32_t *c) { (void)p; if (a) *a = 0; if (b) *b = 0; if (c) *c = 0; return TRUE; }
uint32_t PlayM4_GetSpecialData(int p) { (void)p; return 0; }
BOOL PlayM4_GetSystemTime(int p, void *t) { (void)p; if (t) to_dvr(time(NULL), (DvrTime *)t); return TRUE; } /* PLAYM4_SYSTEM_TIME: six ints */
uint32_t PlayM4_GetCurrentFrameRate(int p) { (void)p; return 25; }
BOOL PlayM4_GetPictureSize(int p, int *w, int *h) { (void)p; if (w) *w = picture_width; if (h) *h = picture_height; return TRUE; }
int PlayM4_GetLastError(int p) { (void)p; return 0; }
BOOL PlayM4_SetDisplayRegion(int p, uint32_t n, void *r, void *w, BOOL e) { (void)p; (void)n; (void)r; (void)w; (void)e; return TRUE; }
BOOL PlayM4_SetDecodeFrameType(int p, int t) { (void)p; (void)t; return TRUE; }
BOOL PlayM4_SetKeyFrameDecodeLevel(int p, int l) { (void)p; (void)l; return TRUE; }
BOOL PlayM4_SetHardDecodeAutoDropFrame(int p, int e) { (void)p; (void)e; return TRUE; }
BOOL PlayM4_SetSecretKey(int p, int t, const char *k, int l) { (void)p; (void)t; (void)k; (void)l; return TRUE; }
BOOL PlayM4_SetCheckWatermarkCallBack(int p, void *cb, uint32_t u) { (void)p; (void)cb; (void)u; return TRUE; }
BOOL PlayM4_SetTextCallBack(int p, void *cb, int u) { (void)p; (void)cb; (void)u; return TRUE; }
BOOL PlayM4_RenderPrivateData(int p, int t, BOOL s) { (void)p; (void)t; (void)s; return TRUE; }
BOOL PlayM4_RenderPrivateDataEx(int p, int t, int st, BOOL s) { (void)p; (void)t; (void)st; (void)s; return TRUE; }

/* the current picture as a grey 24-bit BMP of the picture size, scaled down to fit the buffer */
BOOL PlayM4_GetBMP(int p, unsigned char *buffer, int size, int *written)
{
    int w = picture_width, h = picture_height, row, total;
    (void)p;
    while ((total = 54 + (row = (w * 3 + 3) & ~3) * h) > size && w > 8) { w /= 2; h /= 2; }
    if (!buffer || total > size) return FALSE;
    memset(buffer, 0, 54);
    buffer[0] = 'B'; buffer[1] = 'M';
    memcpy(buffer + 2, &total, 4); buffer[10] = 54; buffer[14] = 40;
    memcpy(buffer + 18, &w, 4); memcpy(buffer + 22, &h, 4);
    buffer[26] = 1; buffer[28] = 24;
    memset(buffer + 54, 0x80, (size_t)(total - 54));
    if (written) *written = total;
    return TRUE;
}

BOOL PlayM4_ConvertToJpeg(unsigned char *frame, int frameSize, int w, int h, int type, unsigned char *jpeg, int size, int *written)
{
    (void)frame; (void)frameSize; (void)w; (void)h; (void)type;
    if (!jpeg || size < (int)sizeof snapshot_jpeg) return FALSE;
    memcpy(jpeg, snapshot_jpeg, sizeof snapshot_jpeg);
    if (written) *written = (int)sizeof snapshot_jpeg;
    return TRUE;
}

/* ---------- archiver library (TruVArchiver.dll): set-up only, no thumbnail frames ---------- */

BOOL ARCHIVER_Init(void) { return TRUE; }
BOOL ARCHIVER_Cleanup(void) { return TRUE; }
int ARCHIVER_Connect(const char *path, const char *user, const char *password, void *metadata, void *frames, void *errors,
                     void *userData, uint32_t *serverVersion, uint32_t *errorCode)
{
    (void)path; (void)user; (void)password; (void)metadata; (void)frames; (void)errors; (void)userData;
    if (serverVersion) *serverVersion = 0;
    if (errorCode) *errorCode = E_NOT_SUPPORTED;
    return -1;
}
BOOL ARCHIVER_DisConnect(int id, uint32_t *errorCode) { (void)id; if (errorCode) *errorCode = 0; return TRUE; }
BOOL ARCHIVER_StopFrame(int id, int correlation) { (void)id; (void)correlation; return TRUE; }
BOOL ARCHIVER_ClearFrameRequests(int id) { (void)id; return TRUE; }
