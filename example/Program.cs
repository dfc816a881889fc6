// The program's start: it does TraceLab's part, running the Sum Columns component.
using System;
using components;
using TraceLabSDK;

SumColumns component = new SumColumns(new ComponentLogger());
Config config = (Config)component.Configuration;
// Two arguments are required: input path, then output path.
config.setInputFile(args[0]);
config.setOutputFile(args[1]);
component.Workspace = new Workspace();
try
{
    component.Compute();
}
catch (Exception e)
{
    Console.Error.WriteLine("Error: " + e.Message);
    return 1;
}
// Prints each workspace unit as name: value.
foreach (var unit in component.Workspace)
{
    Console.WriteLine(unit.Key + ": " + unit.Value);
}
return 0;
