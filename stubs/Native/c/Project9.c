/* Stand-in for Project9.dll, the driver of the USB licence dongle (DogFunction.cs, Frm_TestDog.cs).
 * No dongle can be had here: every call answers with a failure code (non-zero) and fills in
 * nothing, so the callers take their "no dongle" path. */

#define NO_DONGLE 1u

typedef unsigned int u32;

u32 et_FindToken(unsigned char *pid, int *count)
{
    (void)pid;
    if (count) *count = 0;
    return NO_DONGLE;
}

u32 et_OpenToken(u32 *handle, unsigned char *pid, int index)
{
    (void)handle; (void)pid; (void)index;
    return NO_DONGLE;
}

u32 et_CloseToken(u32 handle) { (void)handle; return NO_DONGLE; }
u32 et_Verify(u32 handle, int flags, unsigned char *pin) { (void)handle; (void)flags; (void)pin; return NO_DONGLE; }
u32 et_GenPID(u32 handle, int seedLen, unsigned char *seed, unsigned char *newpid) { (void)handle; (void)seedLen; (void)seed; (void)newpid; return NO_DONGLE; }
u32 et_Write(u32 handle, unsigned short offset, int len, unsigned char *buf) { (void)handle; (void)offset; (void)len; (void)buf; return NO_DONGLE; }
u32 et_Read(u32 handle, unsigned short offset, int len, unsigned char *buf) { (void)handle; (void)offset; (void)len; (void)buf; return NO_DONGLE; }
u32 et_GenSOPIN(u32 handle, int seedLen, unsigned char *seed, unsigned char *newsopin) { (void)handle; (void)seedLen; (void)seed; (void)newsopin; return NO_DONGLE; }
u32 et_ChangeUserPIN(u32 handle, unsigned char *oldPin, unsigned char *newPin) { (void)handle; (void)oldPin; (void)newPin; return NO_DONGLE; }
u32 et_GetSN(u32 handle, unsigned char *sn) { (void)handle; (void)sn; return NO_DONGLE; }
u32 et_HMAC_MD5(u32 handle, int keyId, int textLen, unsigned char *text, unsigned char *digest) { (void)handle; (void)keyId; (void)textLen; (void)text; (void)digest; return NO_DONGLE; }
u32 MD5_HMAC(unsigned char *text, int textLen, unsigned char *key, int keyLen, unsigned char *tokenKey, unsigned char *digest)
{
    (void)text; (void)textLen; (void)key; (void)keyLen; (void)tokenKey; (void)digest;
    return NO_DONGLE;
}
