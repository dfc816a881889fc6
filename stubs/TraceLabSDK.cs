// Stand-in for the TraceLab SDK: TraceLab, the Windows host that loads components, can't be had here.
using System;
using System.Collections.Generic;

namespace TraceLabSDK
{
    public class ComponentAttribute : Attribute
    {
        public string Name, Description, Author, Version;
        public Type ConfigurationType;
    }

    public enum IOSpecType { Output }

    public class IOSpecAttribute : Attribute
    {
        public IOSpecType IOType;
        public string Name;
        public Type DataType;
    }

    public class TagAttribute : Attribute
    {
        public TagAttribute(string tag) { }
    }

    public class ComponentLogger
    {
        /// <summary>
        /// Prints to the console in this stub, whereas TraceLab sends component log messages to its
        /// own log view.
        /// </summary>
        public void Info(object message) => Console.WriteLine("Info: " + message);
    }

    public class Workspace : Dictionary<string, object>
    {
        public void Store(string unitname, object unit) => this[unitname] = unit;
    }

    public abstract class BaseComponent(ComponentLogger logger)
    {
        public object Configuration { get; set; }
        public Workspace Workspace { get; set; }
        public ComponentLogger Logger { get; } = logger;
        public abstract void Compute();
    }
}
