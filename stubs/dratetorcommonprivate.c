/*
 * Stand-in for DrateTorCommonPrivate.dll, the MSX-E private-configuration library (a native DLL these
 * machines lack), built into libDrateTorCommonPrivate.so beside BriroTix.dll. Its one call asks the
 * system at ipaddress for a configuration value: GetConfigurationValue of the MXCommonPrivate service,
 * sent as bare SOAP XML to port 5555, the key as byte items ending with 0. The answer's byte items are
 * the value, given back as text.
 */
#include <arpa/inet.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <unistd.h>

int admxcommonprivateGetConfigurationValue(const char *ipaddress, const char *key, char *value, int valueLength)
{
    struct sockaddr_in address = { 0 };
    struct timeval timeout = { 5, 0 };
    char request[4096], reply[65536];
    int length, received = 0, n, socketFd, returnValue;
    const char *items;

    address.sin_family = AF_INET;
    address.sin_port = htons(5555);
    if (inet_pton(AF_INET, ipaddress, &address.sin_addr) != 1)
        return -1;
    length = snprintf(request, sizeof request, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><SOAP-ENV:Envelope"
        " xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:MXCommonPrivate=\"http://tempuri.org/MXCommonPrivate.xsd\">"
        "<SOAP-ENV:Body><MXCommonPrivate:GetConfigurationValue><key>");
    for (const char *c = key; *c && length < (int)sizeof request - 200; c++)
        length += snprintf(request + length, sizeof request - length, "<item>%d</item>", (unsigned char)*c);
    length += snprintf(request + length, sizeof request - length, "<item>0</item></key></MXCommonPrivate:GetConfigurationValue></SOAP-ENV:Body></SOAP-ENV:Envelope>\n");

    socketFd = socket(AF_INET, SOCK_STREAM, 0);
    setsockopt(socketFd, SOL_SOCKET, SO_RCVTIMEO, &timeout, sizeof timeout);
    if (connect(socketFd, (struct sockaddr *)&address, sizeof address) != 0 || send(socketFd, request, length, 0) != length)
    {
        close(socketFd);
        return -1;
    }
    while (received < (int)sizeof reply - 1 && (n = recv(socketFd, reply + received, sizeof reply - 1 - received, 0)) > 0)
        received += n;
    close(socketFd);
    reply[received] = 0;

    items = strstr(reply, "<iReturnValue>");
    if (items == NULL || (returnValue = atoi(items + 14)) != 0)
        return items == NULL ? -1 : returnValue;
    length = 0;
    for (items = strstr(reply, "<item>"); items != NULL && length < valueLength - 1; items = strstr(items + 6, "<item>"))
    {
        int byte = atoi(items + 6);
        if (byte == 0)
            break;
        value[length++] = (char)byte;
    }
    value[length] = 0;
    return 0;
}
