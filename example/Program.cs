using System;
using System.Xml.Xsl;

// Converts the WordprocessingML properties in the file named by the first argument and writes the
// ODF properties to standard output.
public static class Program {
    
    public static int Main(string[] args) {
        if (args.Length == 0) {
            Console.Error.WriteLine("usage: Example.exe <document.xml>");
            return 1;
        }
        XslCompiledTransform transform = new XslCompiledTransform();
        transform.Load(typeof(WordprocessingConverter2Odf));
        transform.Transform(args[0], null, Console.Out);
        Console.Out.WriteLine();
        return 0;
    }
}
