/*
 * Callback types: a plain action, a progress report (current, count, message) and a per-file
 * visit.
 */
using System.IO;

namespace FC_MOD_Manager
{
    public delegate void void_function();
    public delegate void void_int2x_string_function(int iCurrent, int iCount, string szMessage);
    public delegate void FileInfoDelegate(FileInfo file);
}
