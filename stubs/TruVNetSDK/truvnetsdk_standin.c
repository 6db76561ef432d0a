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
   The recorder's HTTP (ISAPI) interface, which the drivers ask besides the SDK, is in this file
   too (its own section at the end): after NET_DVR_Init a listener thread answers on
   address:http_port with the XML documents the drivers read (capabilities, streaming channels,
   snapshots, people counting, face libraries and captures, plate content search, event alert
   stream), built from these settings, behind Basic or Digest authorization with the user's password.
   Built into libTruVNetSDK.so by 012_EvsaNia/EvsaNia.csproj and mapped to the three library names
   by EvsaNia.dll.config (in this folder).

   Settings: a key=value file named by TRUVNETSDK_STANDIN_SETTINGS, else truvnetsdk-standin.ini next
   to this library; missing keys keep their defaults:
     address=127.0.0.1  port=8000  http_port=8080  user=admin  password=admin12345  cameras=4
     serial=TVR4516STANDIN0001  name=Stand-in recorder  mac=00:1a:2b:3c:4d:5e  alarm_inputs=4
     alarm_outputs=1  recording_days=1  firmware=0x04010200  listen=1  alarm_after_seconds=5
     alarm_command=0x4000  alarm_type=3  alarm_channel=1  people_counting=1  face_library=1  anpr=0
     isapi_event=vibrationDetection
   With listen=1 the recorder also accepts (and closes) TCP connections on address:port after
   NET_DVR_Init, so the drivers' reachability probe finds it, and serves HTTP on address:http_port.
   Structure layouts follow the C# declarations of 012 (SdkStructures.cs, HikvisionSdk*Types.cs,
   HikvisionNetworkSdkTypes.cs, 00_NET-Structures.cs, DiagnosticsWorkState_V30); sizes are checked
   below against Marshal.SizeOf of those declarations. */
#define _GNU_SOURCE
#include <arpa/inet.h>
#include <dlfcn.h>
#include <netinet/in.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/socket.h>
#include <sys/time.h>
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
/* PTZ preset commands the drivers send (HikvisionDriver.PtzAndSearch.cs) */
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
    char address[64], user[64], password[64], serial[48], name[32], mac[32], isapi_event[64];
    int port, http_port, cameras, alarm_inputs, alarm_outputs, recording_days, listen;
    int people_counting, face_library, anpr;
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
    cfg.people_counting = 1; cfg.face_library = 1; cfg.anpr = 0; strcpy(cfg.isapi_event, "vibrationDetection");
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
        STR(address); STR(user); STR(password); STR(serial); STR(name); STR(mac); STR(isapi_event);
        NUM(people_counting); NUM(face_library); NUM(anpr);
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

static void start_http(void);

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
        start_http();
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

/* PTZ protocols (NET_DVR_PTZCFG: size, 200 x {type, 24-byte name}, count, 8 reserved = 5616 bytes):
   the recorder offers none */
BOOL NET_DVR_GetPTZProtocol(int user, void *config)
{
    if (!valid_user(user)) return fail(E_USER_NOT_EXIST);
    if (!config) return fail(E_PARAMETER);
    memset(config, 0, 5616);
    *(uint32_t *)config = 5616;
    return ok();
}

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

/* ---------- ISAPI over HTTP on address:http_port ----------
   The recorder's HTTP interface as the Hikvision-family drivers ask it (SendHttpCommand of
   HikvisionNetraDriver and the alert stream of HikvisionDriver), answered from the settings:
   capabilities (system, video, network, face library, traffic), streaming channel and transcoding
   proxy settings (a PUT is remembered), snapshots, people counting (current count, reset, overlay
   flag, statistics search), face libraries (list, add, rename, delete; picture search finds none)
   and face captures, the content search of plate (vehicle detection) recordings, and the event
   alert stream. Every request needs the user's password, as Basic or Digest (qop=auth)
   authorization; anything else gets 401 with a Digest challenge, as the device answers. Paths
   the recorder does not serve get 404 with a ResponseStatus document. */

static const uint32_t md5_k[64] = {
    0xd76aa478, 0xe8c7b756, 0x242070db, 0xc1bdceee, 0xf57c0faf, 0x4787c62a, 0xa8304613, 0xfd469501,
    0x698098d8, 0x8b44f7af, 0xffff5bb1, 0x895cd7be, 0x6b901122, 0xfd987193, 0xa679438e, 0x49b40821,
    0xf61e2562, 0xc040b340, 0x265e5a51, 0xe9b6c7aa, 0xd62f105d, 0x02441453, 0xd8a1e681, 0xe7d3fbc8,
    0x21e1cde6, 0xc33707d6, 0xf4d50d87, 0x455a14ed, 0xa9e3e905, 0xfcefa3f8, 0x676f02d9, 0x8d2a4c8a,
    0xfffa3942, 0x8771f681, 0x6d9d6122, 0xfde5380c, 0xa4beea44, 0x4bdecfa9, 0xf6bb4b60, 0xbebfbc70,
    0x289b7ec6, 0xeaa127fa, 0xd4ef3085, 0x04881d05, 0xd9d4d039, 0xe6db99e5, 0x1fa27cf8, 0xc4ac5665,
    0xf4292244, 0x432aff97, 0xab9423a7, 0xfc93a039, 0x655b59c3, 0x8f0ccc92, 0xffeff47d, 0x85845dd1,
    0x6fa87e4f, 0xfe2ce6e0, 0xa3014314, 0x4e0811a1, 0xf7537e82, 0xbd3af235, 0x2ad7d2bb, 0xeb86d391,
};
static const uint8_t md5_s[16] = { 7, 12, 17, 22, 5, 9, 14, 20, 4, 11, 16, 23, 6, 10, 15, 21 };

static void md5_block(uint32_t h[4], const uint8_t *p)
{
    uint32_t w[16], a = h[0], b = h[1], c = h[2], d = h[3], f, t;
    int i, g, s;
    for (i = 0; i < 16; i++) w[i] = p[i * 4] | p[i * 4 + 1] << 8 | p[i * 4 + 2] << 16 | (uint32_t)p[i * 4 + 3] << 24;
    for (i = 0; i < 64; i++) {
        if (i < 16) { f = (b & c) | (~b & d); g = i; }
        else if (i < 32) { f = (d & b) | (~d & c); g = (5 * i + 1) % 16; }
        else if (i < 48) { f = b ^ c ^ d; g = (3 * i + 5) % 16; }
        else { f = c ^ (b | ~d); g = (7 * i) % 16; }
        s = md5_s[(i / 16) * 4 + i % 4];
        f += a + md5_k[i] + w[g];
        t = d; d = c; c = b; b += (f << s) | (f >> (32 - s)); a = t;
    }
    h[0] += a; h[1] += b; h[2] += c; h[3] += d;
}

/* the MD5 of a text as 32 lower-case hex digits (digest authentication) */
static void md5_hex(const char *text, char out[33])
{
    uint32_t h[4] = { 0x67452301, 0xefcdab89, 0x98badcfe, 0x10325476 };
    size_t n = strlen(text), full = n / 64 * 64, rest = n - full, tail_len = rest < 56 ? 64 : 128, i;
    uint8_t tail[128];
    for (i = 0; i < full; i += 64) md5_block(h, (const uint8_t *)text + i);
    memset(tail, 0, sizeof tail);
    memcpy(tail, text + full, rest);
    tail[rest] = 0x80;
    for (i = 0; i < 8; i++) tail[tail_len - 8 + i] = (uint8_t)(((uint64_t)n * 8) >> (8 * i));
    for (i = 0; i < tail_len; i += 64) md5_block(h, tail + i);
    for (i = 0; i < 16; i++) sprintf(out + 2 * i, "%02x", (unsigned)(h[i / 4] >> (8 * (i % 4))) & 0xff);
}

static int base64_decode(const char *in, char *out, size_t size)
{
    static const char digits[] = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
    uint32_t acc = 0;
    int bits = 0;
    size_t n = 0;
    const char *p;
    for (; *in && *in != '=' && *in != '\r' && *in != ' '; in++) {
        if (!(p = strchr(digits, *in))) return -1;
        acc = acc << 6 | (uint32_t)(p - digits); bits += 6;
        if (bits >= 8) { bits -= 8; if (n + 1 >= size) return -1; out[n++] = (char)(acc >> bits); }
    }
    out[n] = 0;
    return (int)n;
}

/* a growing text */
typedef struct { char *p; size_t len, cap; } Text;

static void put(Text *t, const char *format, ...)
{
    va_list ap;
    int n;
    for (;;) {
        size_t room = t->cap - t->len;
        va_start(ap, format);
        n = vsnprintf(t->p ? t->p + t->len : NULL, room, format, ap);
        va_end(ap);
        if (n < 0) return;
        if ((size_t)n < room) { t->len += (size_t)n; return; }
        t->cap = (t->cap + (size_t)n + 1) * 2;
        if (!(t->p = realloc(t->p, t->cap))) { t->len = t->cap = 0; return; }
    }
}

static void put_escaped(Text *t, const char *s)
{
    for (; *s; s++)
        switch (*s) {
        case '<': put(t, "&lt;"); break;
        case '>': put(t, "&gt;"); break;
        case '&': put(t, "&amp;"); break;
        case '"': put(t, "&quot;"); break;
        default: put(t, "%c", *s);
        }
}

/* the text of the first <tag>...</tag> at or after xml ("" if none) */
static char *xml_value(const char *xml, const char *tag, char *out, size_t size)
{
    size_t len = strlen(tag), n;
    const char *p = xml, *s, *e;
    out[0] = 0;
    while (p && (p = strchr(p, '<')) != NULL) {
        p++;
        if (strncmp(p, tag, len) || (p[len] != '>' && p[len] != ' ' && p[len] != '/')) continue;
        if (!(s = strchr(p, '>')) || s[-1] == '/' || !(e = strchr(++s, '<'))) break;
        for (n = 0; s < e && n < size - 1; n++) {    /* the five predefined entities read as their characters */
            static const char *entities[] = { "&lt;", "<", "&gt;", ">", "&amp;", "&", "&quot;", "\"", "&apos;", "'" };
            int k;
            for (k = 0; k < 10 && strncmp(s, entities[k], strlen(entities[k])); k += 2) {}
            if (k < 10) { out[n] = entities[k + 1][0]; s += strlen(entities[k]); } else out[n] = *s++;
        }
        out[n] = 0;
        break;
    }
    return out;
}

/* "YYYY-MM-DDTHH:MM:SS": with a trailing Z (or another zone) as UTC, else as local time */
static time_t parse_time(const char *s)
{
    DvrTime t;
    struct tm tm;
    memset(&t, 0, sizeof t);
    if (sscanf(s, "%d-%d-%dT%d:%d:%d", &t.Year, &t.Month, &t.Day, &t.Hour, &t.Minute, &t.Second) < 3) return (time_t)-1;
    if (strlen(s) <= 19) return from_dvr(&t);
    memset(&tm, 0, sizeof tm);
    tm.tm_year = t.Year - 1900; tm.tm_mon = t.Month - 1; tm.tm_mday = t.Day;
    tm.tm_hour = t.Hour; tm.tm_min = t.Minute; tm.tm_sec = t.Second;
    return timegm(&tm);
}

/* kind 0: local time, no zone; 1: local time with its offset; 2: UTC with Z; 3: UTC, compact (URIs) */
static char *format_time(time_t when, int kind, char *out, size_t size)
{
    struct tm tm;
    size_t n;
    if (kind >= 2) gmtime_r(&when, &tm); else localtime_r(&when, &tm);
    n = strftime(out, size, kind == 3 ? "%Y%m%dT%H%M%SZ" : kind == 2 ? "%Y-%m-%dT%H:%M:%SZ" : "%Y-%m-%dT%H:%M:%S", &tm);
    if (kind == 1) {
        long off = tm.tm_gmtoff < 0 ? -tm.tm_gmtoff : tm.tm_gmtoff;
        snprintf(out + n, size - n, "%c%02ld:%02ld", tm.tm_gmtoff < 0 ? '-' : '+', off / 3600, off % 3600 / 60);
    }
    return out;
}

static const char xmlns[] = "version=\"2.0\" xmlns=\"http://www.isapi.org/ver20/XMLSchema\"";
static const char xml_head[] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n";

/* per camera: streams 01 (main), 02 (sub) and 07 (the transcoding proxy), people counting state */
typedef struct { int width, height, bitrate, frame_rate; } StreamCfg;
static StreamCfg streams[MAX_CAMERAS][3];
static int counting_overlay[MAX_CAMERAS];
static time_t counting_reset[MAX_CAMERAS];
/* face libraries: FDID and name */
#define MAX_FACE_LIBS 8
static struct { int id; char name[64]; } face_libs[MAX_FACE_LIBS];
static int face_lib_count, face_lib_next = 1;
static int http_fd = -1;
static char http_realm[64];

/* people walking past camera ch in one hour of the day: busy by day, a few at night */
static int hourly_enter(int ch, int hour) { return hour >= 7 && hour < 21 ? 4 + (ch * 7 + hour * 3) % 17 : (ch + hour) % 3; }
static int hourly_exit(int ch, int hour) { int e = hourly_enter(ch, hour); return e > 0 ? e - (ch + hour) % 2 : 0; }

static void count_between(int ch, time_t from, time_t to, long *enter, long *leave)
{
    time_t now = time(NULL), t, next;
    long long e = 0, l = 0;
    struct tm tm;
    if (to > now) to = now;
    for (t = from; t < to; t = next) {
        next = t - t % 3600 + 3600;
        if (next > to) next = to;
        localtime_r(&t, &tm);
        e += (long long)hourly_enter(ch, tm.tm_hour) * (next - t);
        l += (long long)hourly_exit(ch, tm.tm_hour) * (next - t);
    }
    *enter = (long)(e / 3600); *leave = (long)(l / 3600);
}

static void put_status(Text *t, const char *url, int code, const char *status, const char *sub)
{
    put(t, "%s<ResponseStatus %s>\n<requestURL>/%s</requestURL>\n<statusCode>%d</statusCode>\n<statusString>%s</statusString>\n"
        "<subStatusCode>%s</subStatusCode>\n</ResponseStatus>\n", xml_head, xmlns, url, code, status, sub);
}

static void put_stream(Text *t, int id, int ch, const StreamCfg *s, const char *tag)
{
    pthread_mutex_lock(&lock);
    put(t, "%s<%s %s>\n<id>%d</id>\n<channelName>", xml_head, tag, xmlns, id);
    put_escaped(t, camera_names[ch - 1]);
    put(t, "</channelName>\n<enabled>true</enabled>\n<Video>\n<enabled>true</enabled>\n<videoInputChannelID>%d</videoInputChannelID>\n"
        "<videoCodecType>H.264</videoCodecType>\n<videoResolutionWidth>%d</videoResolutionWidth>\n"
        "<videoResolutionHeight>%d</videoResolutionHeight>\n<videoQualityControlType>VBR</videoQualityControlType>\n"
        "<constantBitRate>%d</constantBitRate>\n<fixedQuality>60</fixedQuality>\n<vbrUpperCap>%d</vbrUpperCap>\n"
        "<vbrLowerCap>32</vbrLowerCap>\n<maxFrameRate>%d</maxFrameRate>\n<snapShotImageType>JPEG</snapShotImageType>\n</Video>\n</%s>\n",
        ch, s->width, s->height, s->bitrate, s->bitrate, s->frame_rate, tag);
    pthread_mutex_unlock(&lock);
}

/* the stream behind a streaming channel id: N (camera N's main stream), N01, N02 or N07 */
static StreamCfg *stream_for(int id, int *ch)
{
    int kind = id < 100 ? 1 : id % 100;
    *ch = id < 100 ? id : id / 100;
    if (!valid_channel(*ch)) return NULL;
    return kind == 1 ? &streams[*ch - 1][0] : kind == 2 ? &streams[*ch - 1][1] : kind == 7 ? &streams[*ch - 1][2] : NULL;
}

/* content search: one plate read per camera and hour (at half past) over the recordings, if the
   recorder reads plates (anpr=1); other metadata searches find nothing */
static void content_search(Text *t, const char *body)
{
    char value[128], id[64], when[32], until[32], from_uri[32], to_uri[32], plate[16];
    int track = atoi(xml_value(body, "trackID", value, sizeof value)), ch = track / 100;
    int position = atoi(xml_value(body, "searchResultPostion", value, sizeof value));
    int max = atoi(xml_value(body, "maxResults", value, sizeof value)), total = 0, shown = 0;
    time_t from = parse_time(xml_value(body, "startTime", value, sizeof value));
    time_t to = parse_time(xml_value(body, "endTime", value, sizeof value)), begin = recordings_begin(), now = time(NULL), at;
    Text items = { 0 };
    struct tm tm;
    int plates = cfg.anpr && strstr(body, "vehicleDetection") && valid_channel(ch) && from != (time_t)-1 && to != (time_t)-1;
    xml_value(body, "searchID", id, sizeof id);
    if (max <= 0) max = 50;
    if (plates) {
        if (from < begin) from = begin;
        if (to > now) to = now;
        for (at = from - from % 3600 + 1800; at + 5 <= to; at += 3600) {
            if (at < from) continue;
            if (total++ < position || shown >= max) continue;
            shown++;
            gmtime_r(&at, &tm);
            snprintf(plate, sizeof plate, "%c%c%04d", 'A' + (ch + tm.tm_hour) % 26, 'A' + (tm.tm_hour * 7 + tm.tm_mday) % 26,
                     (ch * 1000 + tm.tm_hour * 37 + tm.tm_mday) % 10000);
            format_time(at, 3, from_uri, sizeof from_uri); format_time(at + 5, 3, to_uri, sizeof to_uri);
            put(&items, "<searchMatchItem>\n<sourceID>{%s}</sourceID>\n<trackID>%d</trackID>\n"
                "<timeSpan>\n<startTime>%s</startTime>\n<endTime>%s</endTime>\n</timeSpan>\n"
                "<mediaSegmentDescriptor>\n<contentType>video</contentType>\n<codecType>H.264</codecType>\n"
                "<playbackURI>rtsp://%s/Streaming/tracks/%d/?starttime=%s&amp;endtime=%s&amp;name=%02d_%ld@%s_%s&amp;size=204800</playbackURI>\n"
                "</mediaSegmentDescriptor>\n<metadataMatches>\n<metadataDescriptor>recordType.meta.std-cgi.com/vehicleDetection</metadataDescriptor>\n"
                "</metadataMatches>\n</searchMatchItem>\n", cfg.serial, track, format_time(at, 2, when, sizeof when),
                format_time(at + 5, 2, until, sizeof until), cfg.address, track, from_uri, to_uri, ch, (long)at, from_uri, plate);
        }
    }
    put(t, "%s<CMSearchResult %s>\n<searchID>", xml_head, xmlns);
    put_escaped(t, id);
    put(t, "</searchID>\n<responseStatus>true</responseStatus>\n<responseStatusStrg>%s</responseStatusStrg>\n<numOfMatches>%d</numOfMatches>\n",
        shown == 0 ? "NO MATCHES" : position + shown < total ? "MORE" : "OK", shown);
    if (shown) put(t, "<matchList>\n%s</matchList>\n", items.p);
    put(t, "</CMSearchResult>\n");
    free(items.p);
}

/* people counting statistics: one element per hour (daily), day (weekly, monthly) or month (yearly) */
static void counting_search(Text *t, int ch, const char *body)
{
    char type[32], value[64], a[32], b[32];
    time_t from, to, s, e;
    long enter, leave;
    struct tm tm;
    xml_value(body, "reportType", type, sizeof type);
    from = parse_time(xml_value(body, "startTime", value, sizeof value));
    to = parse_time(xml_value(body, "endTime", value, sizeof value));
    put(t, "%s<CountingStatisticsResult %s>\n<responseStatus>true</responseStatus>\n<responseStatusStrg>OK</responseStatusStrg>\n<matchList>\n",
        xml_head, xmlns);
    for (s = from; from != (time_t)-1 && s <= to; s = e) {
        localtime_r(&s, &tm);
        if (!strcmp(type, "daily")) tm.tm_hour++;
        else if (!strcmp(type, "yearly")) tm.tm_mon++;
        else tm.tm_mday++;
        tm.tm_isdst = -1;
        e = mktime(&tm);
        if (e <= s) break;
        count_between(ch, s, e, &enter, &leave);
        put(t, "<matchElement>\n<timeSpan>\n<startTime>%s</startTime>\n<endTime>%s</endTime>\n</timeSpan>\n"
            "<enterCount>%ld</enterCount>\n<exitCount>%ld</exitCount>\n</matchElement>\n",
            format_time(s, 0, a, sizeof a), format_time((e - 1 < to ? e - 1 : to), 0, b, sizeof b), enter, leave);
    }
    put(t, "</matchList>\n</CountingStatisticsResult>\n");
}

/* face captures: one per camera and hour (at a quarter past) over the recordings, up to maxResults */
static void face_capture_search(Text *t, const char *body)
{
    char value[64], when[40];
    time_t from = parse_time(xml_value(body, "snapStartTime", value, sizeof value));
    time_t to = parse_time(xml_value(body, "snapEndTime", value, sizeof value)), begin = recordings_begin(), now = time(NULL), at;
    int max = atoi(xml_value(body, "maxResults", value, sizeof value)), n = 0, ch, total = 0;
    Text items = { 0 };
    struct tm tm;
    if (max <= 0) max = 100;
    if (from < begin) from = begin;
    if (to > now) to = now;
    for (at = from - from % 3600 + 900; from != (time_t)-1 && to != (time_t)-1 && at <= to; at += 3600)
        for (ch = 1; ch <= cfg.cameras && at >= from; ch++) {
            total++;
            if (n >= max) continue;
            n++;
            localtime_r(&at, &tm);
            put(&items, "<MatchElement>\n<channelID>%d</channelID>\n<snapTime>%s</snapTime>\n<name>Visitor %02d%02d</name>\n"
                "<snapPicURL>http://%s:%d/picture/snap/%d/%ld.jpg</snapPicURL>\n<facePicURL>http://%s:%d/picture/face/%d/%ld.jpg</facePicURL>\n"
                "</MatchElement>\n", ch, format_time(at, 1, when, sizeof when), ch, tm.tm_hour,
                cfg.address, cfg.http_port, ch, (long)at, cfg.address, cfg.http_port, ch, (long)at);
        }
    put(t, "%s<FCSearchResult %s>\n<searchID>", xml_head, xmlns);
    put_escaped(t, xml_value(body, "searchID", value, sizeof value));
    put(t, "</searchID>\n<responseStatus>true</responseStatus>\n<responseStatusStrg>%s</responseStatusStrg>\n<numOfMatches>%d</numOfMatches>\n"
        "<totalMatches>%d</totalMatches>\n<MatchList>\n%s</MatchList>\n</FCSearchResult>\n",
        n == 0 ? "NO MATCH" : n < total ? "MORE" : "OK", n, total, items.p ? items.p : "");
    free(items.p);
}

static void put_face_libs(Text *t)
{
    int i;
    put(t, "%s<FDLibBaseCfgList %s>\n", xml_head, xmlns);
    pthread_mutex_lock(&lock);
    for (i = 0; i < face_lib_count; i++) {
        put(t, "<FDLibBaseCfg>\n<id>%d</id>\n<FDID>%d</FDID>\n<name>", i + 1, face_libs[i].id);
        put_escaped(t, face_libs[i].name);
        put(t, "</name>\n<faceLibType>blackFD</faceLibType>\n</FDLibBaseCfg>\n");
    }
    pthread_mutex_unlock(&lock);
    put(t, "</FDLibBaseCfgList>\n");
}

static int face_lib_index(int id)
{
    int i;
    for (i = 0; i < face_lib_count; i++) if (face_libs[i].id == id) return i;
    return -1;
}

typedef struct { char method[8], path[1024], auth[1024]; long length; int expect; char *body; } Request;

static int send_all(int fd, const void *data, size_t len)
{
    const char *p = data;
    while (len > 0) {
        ssize_t n = send(fd, p, len, MSG_NOSIGNAL);
        if (n <= 0) return -1;
        p += n; len -= (size_t)n;
    }
    return 0;
}

static void respond(int fd, int status, const char *type, const void *body, size_t len, const char *extra)
{
    Text head = { 0 };
    put(&head, "HTTP/1.1 %d %s\r\nContent-Type: %s\r\nContent-Length: %lu\r\nConnection: close\r\n%s\r\n", status,
        status == 200 ? "OK" : status == 401 ? "Unauthorized" : status == 400 ? "Bad Request" : "Not Found", type,
        (unsigned long)len, extra ? extra : "");
    if (head.p && send_all(fd, head.p, head.len) == 0 && len) send_all(fd, body, len);
    free(head.p);
}

static int read_request(int fd, Request *r)
{
    char head[8192], *end, *line, *next, *colon;
    size_t n = 0, have;
    ssize_t got;
    while (!(head[n] = 0, end = strstr(head, "\r\n\r\n"))) {
        if (n >= sizeof head - 1 || (got = recv(fd, head + n, sizeof head - 1 - n, 0)) <= 0) return -1;
        n += (size_t)got;
    }
    *end = 0;
    if (sscanf(head, "%7s %1023s", r->method, r->path) != 2) return -1;
    for (line = strstr(head, "\r\n"); line; line = next) {
        line += 2;
        next = strstr(line, "\r\n");
        if (next) *next = 0;
        if (!(colon = strchr(line, ':'))) continue;
        *colon++ = 0;
        while (*colon == ' ') colon++;
        if (!strcasecmp(line, "Authorization")) snprintf(r->auth, sizeof r->auth, "%s", colon);
        else if (!strcasecmp(line, "Content-Length")) r->length = strtol(colon, NULL, 10);
        else if (!strcasecmp(line, "Expect")) r->expect = strcasecmp(colon, "100-continue") == 0;
    }
    if (r->length < 0 || r->length > 1 << 20) return -1;
    if (!(r->body = calloc(1, (size_t)r->length + 1))) return -1;
    have = n - (size_t)(end + 4 - head);
    if (have > (size_t)r->length) have = (size_t)r->length;
    memcpy(r->body, end + 4, have);
    if (r->expect && have < (size_t)r->length) send_all(fd, "HTTP/1.1 100 Continue\r\n\r\n", 25);
    while (have < (size_t)r->length) {
        if ((got = recv(fd, r->body + have, (size_t)r->length - have, 0)) <= 0) return -1;
        have += (size_t)got;
    }
    return 0;
}

/* one parameter of a Digest authorization header, quoted or not */
static char *digest_param(const char *header, const char *key, char *out, size_t size)
{
    size_t len = strlen(key), n;
    const char *p = header, *e;
    out[0] = 0;
    while ((p = strstr(p, key)) != NULL) {
        if ((p == header || p[-1] == ' ' || p[-1] == ',') && p[len] == '=') {
            p += len + 1;
            if (*p == '"') e = strchr(++p, '"'); else for (e = p; *e && *e != ',' && *e != ' '; e++) {}
            if (!e) e = p + strlen(p);
            n = (size_t)(e - p) < size - 1 ? (size_t)(e - p) : size - 1;
            memcpy(out, p, n); out[n] = 0;
            break;
        }
        p += len;
    }
    return out;
}

/* the user's password as Basic or Digest authorization (any nonce of ours is accepted) */
static int authorized(const Request *r)
{
    char a[1100], b[1200], ha1[33], ha2[33], want[33];
    char user[64], realm[128], nonce[128], uri[1024], response[64], qop[16], nc[16], cnonce[128];
    if (!strncasecmp(r->auth, "Basic ", 6)) {
        snprintf(b, sizeof b, "%s:%s", cfg.user, cfg.password);
        return base64_decode(r->auth + 6, a, sizeof a) >= 0 && strcmp(a, b) == 0;
    }
    if (strncasecmp(r->auth, "Digest ", 7)) return 0;
    digest_param(r->auth, "username", user, sizeof user); digest_param(r->auth, "realm", realm, sizeof realm);
    digest_param(r->auth, "nonce", nonce, sizeof nonce); digest_param(r->auth, "uri", uri, sizeof uri);
    digest_param(r->auth, "response", response, sizeof response); digest_param(r->auth, "qop", qop, sizeof qop);
    digest_param(r->auth, "nc", nc, sizeof nc); digest_param(r->auth, "cnonce", cnonce, sizeof cnonce);
    if (strcmp(user, cfg.user) || strcmp(realm, http_realm)) return 0;
    snprintf(a, sizeof a, "%s:%s:%s", user, realm, cfg.password); md5_hex(a, ha1);
    snprintf(a, sizeof a, "%s:%s", r->method, uri); md5_hex(a, ha2);
    if (*qop) snprintf(b, sizeof b, "%s:%s:%s:%s:%s:%s", ha1, nonce, nc, cnonce, qop, ha2);
    else snprintf(b, sizeof b, "%s:%s:%s", ha1, nonce, ha2);
    md5_hex(b, want);
    return strcasecmp(want, response) == 0;
}

/* the event stream: a multipart reply kept open; the configured event (isapi_event on camera
   alarm_channel, as JSON) alarm_after_seconds after it opens, and a video-loss heartbeat (XML,
   inactive) every ten seconds. Each part ends with the next boundary line's "--boundary", whose
   line end starts the next part, as the drivers' reader expects. */
static void alert_stream(int fd)
{
    const char *head = "HTTP/1.1 200 OK\r\nContent-Type: multipart/mixed; boundary=boundary\r\nConnection: close\r\n\r\n";
    time_t opened = time(NULL), now;
    int event_sent = cfg.alarm_after_seconds <= 0 || !cfg.isapi_event[0], parts = 0;
    char when[40], body[1024];
    Text part;
    if (send_all(fd, head, strlen(head)) < 0) return;
    for (;;) {
        sleep(1);
        now = time(NULL);
        format_time(now, 1, when, sizeof when);
        memset(&part, 0, sizeof part);
        if (!event_sent && now - opened >= cfg.alarm_after_seconds) {
            event_sent = 1;
            snprintf(body, sizeof body, "{\"ipAddress\":\"%s\",\"portNo\":%d,\"protocol\":\"HTTP\",\"macAddress\":\"%s\",\"channelID\":%d,"
                     "\"dateTime\":\"%s\",\"activePostCount\":1,\"eventType\":\"%s\",\"eventState\":\"active\",\"eventDescription\":\"%s alarm\"}",
                     cfg.address, cfg.http_port, cfg.mac, cfg.alarm_channel, when, cfg.isapi_event, cfg.isapi_event);
            put(&part, "%sContent-Type: application/json; charset=\"UTF-8\"\r\nContent-Length: %lu\r\n\r\n%s\r\n--boundary",
                parts++ ? "\r\n" : "--boundary\r\n", (unsigned long)strlen(body), body);
        } else if ((now - opened) % 10 == 0) {
            snprintf(body, sizeof body, "<EventNotificationAlert %s>\r\n<ipAddress>%s</ipAddress>\r\n<portNo>%d</portNo>\r\n<protocol>HTTP</protocol>\r\n"
                     "<macAddress>%s</macAddress>\r\n<channelID>1</channelID>\r\n<dateTime>%s</dateTime>\r\n<activePostCount>0</activePostCount>\r\n"
                     "<eventType>videoloss</eventType>\r\n<eventState>inactive</eventState>\r\n<eventDescription>videoloss alarm</eventDescription>\r\n"
                     "</EventNotificationAlert>", xmlns, cfg.address, cfg.http_port, cfg.mac, when);
            put(&part, "%sContent-Type: application/xml; charset=\"UTF-8\"\r\nContent-Length: %lu\r\n\r\n%s\r\n--boundary",
                parts++ ? "\r\n" : "--boundary\r\n", (unsigned long)strlen(body), body);
        } else {
            continue;
        }
        if (!part.p || send_all(fd, part.p, part.len) < 0) { free(part.p); return; }
        free(part.p);
    }
}

static int path_is(const char *path, const char *pattern, int *number)
{
    char format[256];
    int end = -1;
    snprintf(format, sizeof format, "%s%%n", pattern);
    if (number) { if (sscanf(path, format, number, &end) < 1) return 0; }
    else sscanf(path, format, &end);
    return end >= 0 && path[end] == 0;
}

static void handle(int fd, Request *r)
{
    char url[1024], *path = r->path, *query, value[128], challenge[256];
    int status = 200, n, ch, get = !strcmp(r->method, "GET"), put_ = !strcmp(r->method, "PUT"), post = !strcmp(r->method, "POST");
    Text t = { 0 };
    StreamCfg *s;
    time_t midnight, now = time(NULL);
    struct tm tm;
    long enter, leave;
    if (!authorized(r)) {
        static unsigned counter;
        const char *body = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<userCheck>\n<statusValue>401</statusValue>\n"
                           "<statusString>Unauthorized</statusString>\n</userCheck>\n";
        snprintf(challenge, sizeof challenge, "WWW-Authenticate: Digest qop=\"auth\", realm=\"%s\", nonce=\"%08lx%08x\", stale=\"FALSE\"\r\n",
                 http_realm, (unsigned long)now, __sync_add_and_fetch(&counter, 1));
        respond(fd, 401, "application/xml; charset=\"UTF-8\"", body, strlen(body), challenge);
        return;
    }
    while (*path == '/') path++;
    snprintf(url, sizeof url, "%s", path);
    if ((query = strchr(path, '?')) != NULL) *query = 0;
    if (get && !strcmp(path, "ISAPI/Event/notification/alertStream")) { alert_stream(fd); return; }
    if (get && (!strncmp(path, "picture/", 8) || (path_is(path, "ISAPI/Streaming/channels/%d/picture", &n) && stream_for(n, &ch)))) {
        respond(fd, 200, "image/jpeg", snapshot_jpeg, sizeof snapshot_jpeg, NULL);
        return;
    }
    if (get && !strcmp(path, "ISAPI/System/capabilities")) {
        put(&t, "%s<DeviceCap %s>\n<SysCap>\n<isSupportDst>true</isSupportDst>\n<NetworkCap>\n<isSupportWireless>false</isSupportWireless>\n"
            "<isSupportHttps>false</isSupportHttps>\n</NetworkCap>\n<IOCap>\n<IOInputPortNums>%d</IOInputPortNums>\n<IOOutputPortNums>%d</IOOutputPortNums>\n"
            "</IOCap>\n<VideoCap>\n<videoInputPortNums>%d</videoInputPortNums>\n</VideoCap>\n<isSupportIntrusion>false</isSupportIntrusion>\n</SysCap>\n"
            "<SmartCap>\n<isSupportSmartCalibration>false</isSupportSmartCalibration>\n</SmartCap>\n"
            "<isSupportPeopleCounting>%s</isSupportPeopleCounting>\n<isSupportFaceDetection>%s</isSupportFaceDetection>\n"
            "<isSupportIntersectionAnalysis>false</isSupportIntersectionAnalysis>\n</DeviceCap>\n", xml_head, xmlns,
            cfg.alarm_inputs, cfg.alarm_outputs, cfg.cameras, cfg.people_counting ? "true" : "false", cfg.face_library ? "true" : "false");
    } else if (get && !strcmp(path, "ISAPI/System/Video/capabilities")) {
        put(&t, "%s<VideoCap %s>\n<videoInputPortNums>%d</videoInputPortNums>\n<isSupportHeatmap>false</isSupportHeatmap>\n"
            "<isSupportCounting>%s</isSupportCounting>\n</VideoCap>\n", xml_head, xmlns, cfg.cameras, cfg.people_counting ? "true" : "false");
    } else if (get && !strcmp(path, "ISAPI/System/Network/capabilities")) {
        put(&t, "%s<NetworkCap %s>\n<isSupportWireless>false</isSupportWireless>\n<isSupportHttps>false</isSupportHttps>\n</NetworkCap>\n",
            xml_head, xmlns);
    } else if (get && cfg.face_library && !strcmp(path, "ISAPI/Intelligent/FDLib/capabilities")) {
        put(&t, "%s<FDLibCap %s>\n<CreateFDLibList size=\"%d\">\n<CreateFDLib>\n<id min=\"1\" max=\"%d\"/>\n<name min=\"0\" max=\"63\"/>\n"
            "</CreateFDLib>\n</CreateFDLibList>\n<isSupportFCSearch>true</isSupportFCSearch>\n</FDLibCap>\n", xml_head, xmlns,
            MAX_FACE_LIBS, MAX_FACE_LIBS);
    } else if (get && cfg.anpr && !strcmp(path, "ISAPI/ITC/capability")) {
        put(&t, "%s<ITCCap %s>\n<isSupportlicencePlateAuditData>true</isSupportlicencePlateAuditData>\n</ITCCap>\n", xml_head, xmlns);
    } else if (get && path_is(path, "ISAPI/Streaming/channels/%d", &n) && (s = stream_for(n, &ch)) != NULL) {
        put_stream(&t, n, ch, s, "StreamingChannel");
    } else if ((get || put_) && path_is(path, "ISAPI/ContentMgmt/StreamingProxy/channels/%d", &n) && (s = stream_for(n, &ch)) != NULL) {
        if (put_) {
            pthread_mutex_lock(&lock);
            if (*xml_value(r->body, "videoResolutionWidth", value, sizeof value)) s->width = atoi(value);
            if (*xml_value(r->body, "videoResolutionHeight", value, sizeof value)) s->height = atoi(value);
            if (*xml_value(r->body, "maxFrameRate", value, sizeof value)) s->frame_rate = atoi(value);
            if (*xml_value(r->body, "vbrUpperCap", value, sizeof value)) s->bitrate = atoi(value);
            pthread_mutex_unlock(&lock);
            put_status(&t, url, 1, "OK", "ok");
        } else {
            put_stream(&t, n, ch, s, "StreamingChannel");
        }
    } else if (cfg.people_counting && (get || put_) && path_is(path, "ISAPI/System/Video/inputs/channels/%d/counting", &ch) && valid_channel(ch)) {
        const char *overlay = r->body ? strstr(r->body, "<OverlayConfiguration") : NULL;
        if (put_) {
            if (overlay && *xml_value(overlay, "enabled", value, sizeof value)) counting_overlay[ch - 1] = strcmp(value, "true") == 0;
            put_status(&t, url, 1, "OK", "ok");
        } else {
            put(&t, "%s<Counting %s>\n<enabled>true</enabled>\n<OverlayConfiguration>\n<enabled>%s</enabled>\n</OverlayConfiguration>\n</Counting>\n",
                xml_head, xmlns, counting_overlay[ch - 1] ? "true" : "false");
        }
    } else if (cfg.people_counting && get && path_is(path, "ISAPI/System/Video/inputs/channels/%d/counting/initCount", &ch) && valid_channel(ch)) {
        localtime_r(&now, &tm);
        tm.tm_hour = tm.tm_min = tm.tm_sec = 0; tm.tm_isdst = -1;
        midnight = mktime(&tm);
        count_between(ch, counting_reset[ch - 1] > midnight ? counting_reset[ch - 1] : midnight, now, &enter, &leave);
        put(&t, "%s<CountingStatics %s>\n<enterCount>%ld</enterCount>\n<exitCount>%ld</exitCount>\n</CountingStatics>\n",
            xml_head, xmlns, enter, leave);
    } else if (cfg.people_counting && put_ && path_is(path, "ISAPI/System/Video/inputs/channels/%d/counting/resetCount", &ch) && valid_channel(ch)) {
        counting_reset[ch - 1] = now;
        put_status(&t, url, 1, "OK", "ok");
    } else if (cfg.people_counting && post && ((path_is(path, "ISAPI/System/Video/inputs/channels/%d/counting/search", &ch) && valid_channel(ch))
               || (path_is(path, "ISAPI/ContentMgmt/InputProxy/channels/%d/video/counting/search", &n)
                   && valid_channel(ch = n > MAX_CAMERAS ? n - MAX_CAMERAS : n)))) {
        counting_search(&t, ch, r->body);
    } else if (cfg.face_library && !strcmp(path, "ISAPI/Intelligent/FDLib") && (get || post || put_)) {
        if (post) {
            pthread_mutex_lock(&lock);
            if (face_lib_count < MAX_FACE_LIBS) {
                face_libs[face_lib_count].id = n = face_lib_next++;
                xml_value(r->body, "name", face_libs[face_lib_count++].name, sizeof face_libs[0].name);
            } else {
                n = -1;
            }
            pthread_mutex_unlock(&lock);
            if (n < 0) { status = 400; put_status(&t, url, 4, "Invalid Operation", "maxFDLibNumReached"); }
            else put(&t, "%s<FDLibInfoList %s>\n<FDLibInfo>\n<id>1</id>\n<FDID>%d</FDID>\n</FDLibInfo>\n</FDLibInfoList>\n", xml_head, xmlns, n);
        } else if (put_) {
            pthread_mutex_lock(&lock);
            n = face_lib_index(atoi(xml_value(r->body, "FDID", value, sizeof value)));
            if (n >= 0) xml_value(r->body, "name", face_libs[n].name, sizeof face_libs[0].name);
            pthread_mutex_unlock(&lock);
            if (n < 0) { status = 404; put_status(&t, url, 4, "Invalid Operation", "FDIDNotExist"); }
            else put_status(&t, url, 1, "OK", "ok");
        } else {
            put_face_libs(&t);
        }
    } else if (cfg.face_library && !strcmp(r->method, "DELETE") && path_is(path, "ISAPI/Intelligent/FDLib/%d", &n)) {
        pthread_mutex_lock(&lock);
        if ((ch = face_lib_index(n)) >= 0) memmove(&face_libs[ch], &face_libs[ch + 1], sizeof face_libs[0] * (size_t)(--face_lib_count - ch));
        pthread_mutex_unlock(&lock);
        if (ch < 0) { status = 404; put_status(&t, url, 4, "Invalid Operation", "FDIDNotExist"); }
        else put_status(&t, url, 1, "OK", "ok");
    } else if (cfg.face_library && post && !strcmp(path, "ISAPI/Intelligent/FDLib/FDSearch")) {
        /* the libraries hold no pictures */
        put(&t, "%s<FDSearchResult %s>\n<searchID>", xml_head, xmlns);
        put_escaped(&t, xml_value(r->body, "searchID", value, sizeof value));
        put(&t, "</searchID>\n<responseStatus>true</responseStatus>\n<responseStatusStrg>NO MATCH</responseStatusStrg>\n"
            "<numOfMatches>0</numOfMatches>\n<totalMatches>0</totalMatches>\n</FDSearchResult>\n");
    } else if (cfg.face_library && post && !strcmp(path, "ISAPI/Intelligent/FDLib/FCSearch")) {
        face_capture_search(&t, r->body);
    } else if (post && !strcmp(path, "ISAPI/ContentMgmt/search")) {
        content_search(&t, r->body);
    } else {
        status = 404;
        put_status(&t, url, 4, "Invalid Operation", "notSupport");
    }
    respond(fd, status, "application/xml; charset=\"UTF-8\"", t.p ? t.p : "", t.len, NULL);
    free(t.p);
}

static void *http_client(void *arg)
{
    int fd = (int)(intptr_t)arg;
    struct timeval wait = { 10, 0 };
    Request r;
    memset(&r, 0, sizeof r);
    setsockopt(fd, SOL_SOCKET, SO_RCVTIMEO, &wait, sizeof wait);
    if (read_request(fd, &r) == 0) handle(fd, &r);
    else respond(fd, 400, "text/plain", "", 0, NULL);
    free(r.body);
    close(fd);
    return NULL;
}

static void *http_loop(void *arg)
{
    pthread_t t;
    (void)arg;
    for (;;) {
        int c = accept(http_fd, NULL, NULL);
        if (c < 0) break;
        if (pthread_create(&t, NULL, http_client, (void *)(intptr_t)c) == 0) pthread_detach(t); else close(c);
    }
    return NULL;
}

/* called with the lock held by NET_DVR_Init */
static void start_http(void)
{
    struct sockaddr_in sa;
    int one = 1, fd, i;
    pthread_t t;
    if (!cfg.listen || cfg.http_port <= 0 || http_fd >= 0) return;
    snprintf(http_realm, sizeof http_realm, "%s", cfg.name);
    for (i = 0; i < MAX_CAMERAS; i++) {
        streams[i][0] = (StreamCfg){ 1920, 1080, 4096, 2500 };
        streams[i][1] = (StreamCfg){ 704, 576, 1024, 2500 };
        streams[i][2] = (StreamCfg){ 704, 576, 512, 1200 };
    }
    if (cfg.face_library && face_lib_count == 0) {
        face_libs[0].id = face_lib_next++;
        snprintf(face_libs[0].name, sizeof face_libs[0].name, "%s faces", cfg.name);
        face_lib_count = 1;
    }
    fd = socket(AF_INET, SOCK_STREAM, 0);
    if (fd < 0) return;
    setsockopt(fd, SOL_SOCKET, SO_REUSEADDR, &one, sizeof one);
    memset(&sa, 0, sizeof sa);
    sa.sin_family = AF_INET; sa.sin_port = htons((uint16_t)cfg.http_port);
    if (inet_pton(AF_INET, cfg.address, &sa.sin_addr) != 1 || bind(fd, (struct sockaddr *)&sa, sizeof sa) < 0 || listen(fd, 16) < 0) {
        close(fd); /* another process already answers on that port */
        return;
    }
    http_fd = fd;
    if (pthread_create(&t, NULL, http_loop, NULL) == 0) pthread_detach(t);
}
