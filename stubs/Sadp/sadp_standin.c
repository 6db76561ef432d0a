/* Stands in for the vendor's Sadp.dll (device discovery over the LAN), as called by the device
   manager's Sdk class (018 DeviceManager/Sdk.cs): it acts as one recorder that answers every
   inquiry, and lets its IPv4 settings be changed with its admin password. Built by
   018_FenvoBex/DeviceManager.csproj and mapped to Sadp.dll by DeviceManager.dll.config.
   The recorder answers at 127.0.0.1; SADP_STANDIN_PASSWORD sets its admin password
   (default "admin12345"). Structures follow the layouts of Sdk.Sadp_DeviceInfo and
   Sdk.Sadp_DeviceNetworkParam. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct {
    char Series[12]; char SerialNumber[48]; char MacAddress[20]; char IpV4Address[16]; char Ipv4Subnet[16];
    uint32_t DeviceType, Port, EncodersCount, HddCount;
    char SoftwareVersion[48]; char DspVersion[48]; char BootTime[48]; int32_t iResult;
    char Description[24]; char OemInfo[24]; char Ipv4Gateway[16]; char Ipv6Address[46]; char Ipv6Gateway[46];
    uint8_t IpV6MaskLen, SupportXmlResetPw, DhcpEnabled, DeviceAvailability;
    uint16_t HttpPort, DigitalChannelCount; char CmsIpv4[16]; uint16_t CmsPort; uint8_t OemCode, Activated;
    char BaseDescription[24]; uint8_t Support1, HcPlatform, EnableHcPlatform, EzVizCode; uint32_t DetailOemCode;
    uint8_t ModifyVerificationCode; uint16_t HttpsPort; uint8_t Reserved[5];
} SadpDeviceInfo;

typedef struct {
    char Ipv4Address[16]; char Ipv4SubnetMask[16]; char Ipv4Gateway[16]; char Ipv6Address[128]; char Ipv6Gateway[128];
    uint16_t Port; uint8_t IpV6MaskLen, DhcpEnable; uint16_t HttpPort; uint8_t Res[126];
} SadpDeviceNetworkParam;

typedef void (*FindCallback)(void *deviceInfo, void *userData);

static FindCallback callback;
static void *callbackUserData;
static unsigned int lastError;
static char ip[16] = "127.0.0.1", mask[16] = "255.0.0.0", gateway[16] = "127.0.0.1";
static const char *mac = "00-1a-2b-3c-4d-5e";

#define SADP_NOT_START_ERROR 2002
#define SADP_PARAMETER_ERROR 2005
#define SADP_PASSWORD_ERROR 2024

static const char *password(void)
{
    const char *p = getenv("SADP_STANDIN_PASSWORD");
    return p ? p : "admin12345";
}

int SADP_Start_V30(FindCallback cb, int installNpf, void *userData)
{
    (void)installNpf;
    callback = cb;
    callbackUserData = userData;
    lastError = 0;
    return 1;
}

int SADP_SendInquiry(void)
{
    SadpDeviceInfo info;
    if (!callback) { lastError = SADP_NOT_START_ERROR; return 0; }
    memset(&info, 0, sizeof info);
    strcpy(info.SerialNumber, "TVN2216S0820190101AAWR000001");
    strcpy(info.MacAddress, mac);
    strcpy(info.IpV4Address, ip);
    strcpy(info.Ipv4Subnet, mask);
    strcpy(info.Ipv4Gateway, gateway);
    strcpy(info.SoftwareVersion, "V4.0.30build 180101");
    strcpy(info.Description, "TVN2216");
    info.Port = 8000;
    info.HttpPort = 80;
    info.HttpsPort = 443;
    info.HddCount = 1;
    info.DigitalChannelCount = 16;
    info.Activated = 0; /* 0: activated */
    callback(&info, callbackUserData);
    return 1;
}

int SADP_Stop(void)
{
    callback = 0;
    return 1;
}

unsigned int SADP_GetLastError(void)
{
    return lastError;
}

int SADP_ModifyDeviceNetParam(const char *macAddress, const char *adminPassword, const SadpDeviceNetworkParam *param)
{
    if (!macAddress || !param || strcasecmp(macAddress, mac) != 0) { lastError = SADP_PARAMETER_ERROR; return 0; }
    if (!adminPassword || strcmp(adminPassword, password()) != 0) { lastError = SADP_PASSWORD_ERROR; return 0; }
    strncpy(ip, param->Ipv4Address, sizeof ip - 1);
    strncpy(mask, param->Ipv4SubnetMask, sizeof mask - 1);
    strncpy(gateway, param->Ipv4Gateway, sizeof gateway - 1);
    lastError = 0;
    return 1;
}
