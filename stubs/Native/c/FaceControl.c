/* Stand-in for FaceControl.dll, the start-up splash window of the program (Program.cs:
 * Face_WriteInfo, Face_Close). There is no splash here: both calls do nothing. */

int Face_WriteInfo(const char *info)
{
    (void)info;
    return 1;
}

int Face_Close(void)
{
    return 0;
}
