// Stand-in for the SYUNEW2A USB dongle (a device that is not here): its ActiveX control's
// interface, and SoftKeyPWD, through which the plug-in looks for the dongle. No dongle is ever
// found, so the plug-in's licence check goes on to its other test.

namespace SYUNEW2ALib
{
    /// <summary>The dongle control's interface, as Axs_simnew forwards to it.</summary>
    public interface Is_simnew
    {
        short LastError { get; }
        int IsF { get; }
        short sWrite_2(int inData, string path);
        short GetVersion(string inPath);
        int GetID_2(string inPath);
        int GetID_1(string inPath);
        short YRead(short address, string inPath);
        short YWrite(short inData, short address, string inPath);
        string FindPort_2(short start, int in_data, int verf_data);
        string FindPort(short start);
        int sRead(string path);
        short sWrite(int inData, string path);
    }
}

/// <summary>Finds the dongle and reads from it. Results: 0 for success, else an error code.</summary>
public class SoftKeyPWD
{
    /// <summary>The error code for "no dongle found".</summary>
    public const int NotFound = -1;

    /// <summary>Looks for a dongle from port <paramref name="start"/> on; none is present.</summary>
    public int FindPort(int start, ref string outPath)
    {
        outPath = "";
        return NotFound;
    }

    /// <summary>Reads <paramref name="len"/> bytes at <paramref name="address"/> of the dongle at <paramref name="path"/>.</summary>
    public int YReadString(ref string outString, int address, short len, string hKey, string lKey, string path)
    {
        outString = "";
        return NotFound;
    }
}
