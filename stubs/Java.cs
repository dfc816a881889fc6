// Replacement for the Java classes, as IKVM gives them to .NET, that the component calls.
using System;
using System.Collections.Generic;
using System.IO;

namespace java.lang
{
    public class Object { }

    public class Integer(int value)
    {
        public static Integer valueOf(int i) => new Integer(i);
        public int intValue() => value;
        public override string ToString() => value.ToString();
    }
}

namespace java.io
{
    public record File(string name);

    public class FileNotFoundException(string message) : Exception(message)
    {
        internal static T Open<T>(Func<T> open)
        {
            try { return open(); }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException) { throw new FileNotFoundException(e.Message); }
        }
    }

    public class PrintWriter(string fileName)
    {
        private readonly StreamWriter writer = FileNotFoundException.Open(() => new StreamWriter(fileName));
        public void println(object x) => writer.WriteLine(x);
        public void close() => writer.Close();
    }
}

namespace java.util
{
    public class ArrayList : List<object>
    {
        public int size() => Count;
        public void add(object e) => Add(e);
        public object get(int index) => this[index];
        public void set(int index, object e) => this[index] = e;
        public override string ToString() => "[" + string.Join(", ", this) + "]";
    }

    public class Scanner
    {
        private readonly Queue<string> items;
        public Scanner(java.io.File source) => items = new(java.io.FileNotFoundException.Open(() => System.IO.File.ReadAllLines(source.name)));
        /// <summary>
        /// Splits the text into whitespace tokens, so nextLine gives one token, unlike Java, which
        /// gives the rest of the line.
        /// </summary>
        public Scanner(string source) => items = new(source.Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
        public bool hasNextLine() => items.Count > 0;
        public string nextLine() => items.Dequeue();
        /// <summary>
        /// A file line is not split into tokens, so "1 2" fails here, unlike Java's token check.
        /// </summary>
        public bool hasNextInt() => items.Count > 0 && int.TryParse(items.Peek(), out _);
        public int nextInt() => int.Parse(items.Dequeue());
        public void close() { }
    }
}
