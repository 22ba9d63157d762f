// The host's part: each command-line argument is a licence code, checked by Shutter in turn.
using System;

var shutter = new Shutter.Shutter();
foreach (string code in args)
{
    try
    {
        Console.WriteLine($"{code}: bot returned {shutter.bot(code) ?? "null"}");
    }
    catch (Exception e)
    {
        Console.WriteLine($"{code}: {e.GetType().Name}: {e.Message}");
    }
}
