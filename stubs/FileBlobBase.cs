// Stands in for the blob server that the plugin reaches over Ajax: each blob is the file blobs/<partitionKey>/<rowKey>.
using System;
using System.IO;
using Awaiter;

namespace Nsb.Classes;

public class FileBlobBase
{
    public static string Password;
    public string partitionKey;
    public string rowKey;

    private static string PathOf(Action<dynamic> fill)
    {
        var bt = new FileBlobBase();
        fill(bt);
        return Path.Combine("blobs", bt.partitionKey, bt.rowKey);
    }

    public static void GetBlobAw(Await aw, Action<dynamic> fill)
    {
        var path = PathOf(fill);
        if (!File.Exists(path))
        {
            aw.Fail("Ajax Load Error");
            return;
        }
        aw.Result = File.ReadAllText(path);
        aw.Done();
    }

    public static void PutBlobAw(Await aw, string content, Action<dynamic> fill)
    {
        var path = PathOf(fill);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, content);
        aw.Done();
    }
}
