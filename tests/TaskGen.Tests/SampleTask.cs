/*
 * Provides a fixed procedure task as text in .tsk section layout, with helpers that pad field
 * lines and macro step lines to fixed columns. Write puts the task beside the label file and table
 * file it refers to, so an import can resolve the macro labels and load the PRICE table rows.
 */
using System;
using System.IO;

namespace TaskGen.Tests
{
    /// <summary>A procedure task with variables, three data forms, a procedure, a labelled macro and table rows.</summary>
    internal static class SampleTask
    {
        private static string Field(string name, string mode, string min, string max, string prompt, string check, string store)
        {
            // Pads name to 8 columns, prompt to 16 and check to 32, with single spaces between.
            // For example, "ORDNO" becomes ORDNO followed by three spaces, then a space and K 01
            // 10.
            return name.PadRight(8) + " " + mode + " " + min + " " + max + " " + prompt.PadRight(16) + " " + check.PadRight(32) + " " + store;
        }

        private static string Step(int idx, string cmd, string op1, string op2)
        {
            // Writes a two-digit index and pads op1 to 18. TrimEnd drops the padding when op2 is
            // empty, as for step 6 END.
            return (idx.ToString("00") + " " + cmd + " " + op1.PadRight(18) + " " + op2).TrimEnd();
        }

        /// <summary>
        /// Headers start with ###. Each FORMFILE names its .TSF and lists its fields, and the
        /// macro's jumps target steps 6 and 1.
        /// </summary>
        public static readonly string[] Lines =
        {
            "###TASKFILE",
            "01000100000302030303030203000000000S",
            "Preamble :PRE",
            "Postamble:POST",
            "###VARIABLE",
            "01 QTY      N 05 0  0",
            "02 CODE     C 20 0",
            "###DATAFORM",
            "01 ORDERS   D 00010",
            "02 ITEMS    D 00000",
            "03 PRICE    T 00000",
            "###FORMFILE",
            "ORDERS.TSF",
            Field("ORDNO", "K", "01", "10", "Order No", "n", "N"),
            "###FORMFILE",
            "ITEMS.TSF",
            Field("ITEM", "B", "01", "20", "Item", "n", "Y"),
            "###FORMFILE",
            "PRICE.TSF",
            Field("PCODE", "S", "01", "13", "Code", "", "Y"),
            Field("PVAL", "K", "01", "08", "Price", "", "Y"),
            "###PROCDURE",
            "01 MAIN     1 P Main menu",
            "###PROCFILE",
            "MAIN.TSP",
            "01 IPF ORDNO",
            "02 MAC M1",
            "03 LOP",
            "###MACFILE",
            "M1.MAC",
            Step(1, "MOV", "*", "CODE"),
            Step(2, "CMP", "CODE", "\"END\""),
            Step(3, "JMP", "EQ", "6"),
            Step(4, "MUL", "2", "QTY"),
            Step(5, "JMP", "UC", "1"),
            Step(6, "END", "", ""),
            "###ENDTASK",
        };

        /// <summary>Writes DEMO.tsk with its DEMO.lbl and PRICE.tbl into dir and returns the task file's path.</summary>
        public static string Write(string dir)
        {
            File.WriteAllLines(Path.Combine(dir, "DEMO.tsk"), Lines);
            // The label file names steps 1, 4 and 6 of M1.MAC. The table file has a header line
            // followed by four values.
            File.WriteAllLines(Path.Combine(dir, "DEMO.lbl"), new[] { "###LABELFILE", "M1.MAC", "1:TOP", "4:CALC", "6:DONE", "###ENDLABEL" });
            File.WriteAllLines(Path.Combine(dir, "PRICE.tbl"), new[] { "00002 02", "4711", "1.50", "4712", "2.75" });
            return Path.Combine(dir, "DEMO.tsk");
        }
    }
}
