using System;
using System.Runtime.InteropServices;
using VIDEOEDITLib;

/// <summary>
/// Uses the library as a program on Windows would: puts each video named on the command line on
/// the timeline for its whole duration, prints the total duration and saves the edit to the last
/// name given.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: Example VIDEO... OUTPUT");
            return 2;
        }

        VideoEdit edit;
        try
        {
            edit = new VideoEdit();
        }
        catch (COMException e)
        {
            Console.Error.WriteLine("the control can't be created: COMException, HRESULT 0x{0:X8}", e.ErrorCode);
            return 1;
        }

        for (int i = 0; i < args.Length - 1; i++)
        {
            if (!edit.AddVideo(args[i], 0, edit.GetFileDuration(args[i]), 0))
            {
                Console.Error.WriteLine("can't add " + args[i]);
                return 1;
            }
        }
        Console.WriteLine("total duration: {0} s", edit.GetTotalDuration());

        string output = args[args.Length - 1];
        if (!edit.Save(output))
        {
            Console.Error.WriteLine("can't save " + output);
            return 1;
        }
        Console.WriteLine("saved " + output);
        return 0;
    }
}
