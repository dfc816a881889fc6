/*
 * Sums a whitespace-separated text file of integers column by column, stores the totals in the
 * workspace under "Contents", and writes them to an output file. The Config created in the
 * constructor is the component's configuration and supplies both paths that Compute reads.
 */
using TraceLabSDK;

#pragma warning disable 1591

namespace components
{
    [Component(Name="Sum Columns", Description="Sums the columns of the  integers of a text file, and saves the values to a new txt file", Author="Jordan Avery", Version="1.0", ConfigurationType=typeof(Config))]
    [IOSpec(IOType=IOSpecType.Output, Name="Contents", DataType=typeof(java.util.ArrayList))]
    [Tag("File Reader")]
    public class SumColumns : TraceLabSDK.BaseComponent
    {

        private Config config;

        public SumColumns(TraceLabSDK.ComponentLogger log)
            : base(log)
        {
            this.config = new Config();
            this.Configuration = this.config;
        }

        public override void Compute()
        {

            java.util.ArrayList list = new java.util.ArrayList();
            string inputFile = this.config.getInputFile();
            string outputFile = this.config.getOutputFile();

            try
            {
                java.util.Scanner scanner = new java.util.Scanner(new java.io.File(inputFile));
                // The output file is opened before any reading, so it is created or truncated even
                // if nothing is later written.
                java.io.PrintWriter pw = new java.io.PrintWriter(outputFile);
                while (scanner.hasNextLine())
                {
                    java.util.Scanner scanner2 = new java.util.Scanner(scanner.nextLine());
                    // The column index restarts on every line, so the nth integer of each line is
                    // added to total n.
                    int column = 0;
                    // Reading a line stops at its first token that is not an integer.
                    while (scanner2.hasNextInt())
                    {
                        // A line longer than any before adds a zero total; lines "1 2" and "3 4 5"
                        // give [4, 6, 5].
                        if (column >= list.size())
                        {
                            list.add(java.lang.Integer.valueOf(0));
                        }
                        list.set(column, java.lang.Integer.valueOf(((java.lang.Integer) list.get(column)).intValue() + scanner2.nextInt()));
                        column++;
                    }
                }
                scanner.close();

                base.Workspace.Store("Contents", list);

                // Prints the list in its bracketed form, such as "[4, 6, 5]".
                pw.println(list);
                pw.close();
            }
            catch (java.io.FileNotFoundException ex)
            {
                this.Logger.Info(ex);
                // The exception is logged and then rethrown, so Compute still fails.
                throw;
            }
        }

    }
    public class Config : java.lang.Object
    {
        private string InputFile;
        private string OutputFile;

        public Config()
        {
            // Both paths stay null until set, and Compute passes them straight to the file
            // constructors.
            this.InputFile = null;
            this.OutputFile = null;
        }
        public virtual string getInputFile() => this.InputFile;

        public virtual string getOutputFile() => this.OutputFile;

        public virtual void setInputFile(string value)
        {
            this.InputFile = value;
        }

        public virtual void setOutputFile(string value)
        {
            this.OutputFile = value;
        }
    }
}

#pragma warning restore 1591
