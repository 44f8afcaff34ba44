/*
 * Parses a line-oriented text input into shared string and float tables, and writes element rows
 * back out as text lines followed by a 999 marker. ReadFile drives reading: it seeds the type
 * tables with AddVCData, pulls logical lines through ReadDataString (which joins a line ending in
 * '*' with the next), and runs UpdatePulleyTypes when a pulley keyword appears. ImportElementData
 * fills tStr and tData row by row from whatever InputReader holds and records the last finished
 * row in maxData. WriteFile walks rows 0 to maxData, with WriteDataLine and the WriteB overloads
 * emitting each row through OutputWriter. This class does not create the arrays, so they have to
 * be assigned before any read or write. Parse failures in DataFromString and ReadDatafloat show a
 * message box, close the streams and return 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace quaralin
{
    public class _Bentley
    {
        private bool inited = false;

        /// <summary>
        /// Shared by the writers and closed on several read error paths; the ?. at those closes
        /// lets reading run with no writer open.
        /// </summary>
        public StreamWriter OutputWriter;
        /// <summary>
        /// Opened by ReadFile's using block; ImportElementData, ReadDataString and the error paths
        /// read from or close it.
        /// </summary>
        public StreamReader InputReader;
        /// <summary>
        /// Element rows: column 0 is the label, 1 the first value (rewritten by WriteDataLine), 2
        /// the type row into tpStr, and 3 the name WriteFile passes when headers are written.
        /// </summary>
        public string[,] tStr;
        /// <summary>
        /// Element values; each row needs at least 41 columns, since ImportElementData clears
        /// columns 0 to 40.
        /// </summary>
        public float[,] tData;
        /// <summary>
        /// Last row index stored by ImportElementData; WriteFile writes rows 0 to this, inclusive.
        /// </summary>
        private int maxData;
        private int nElementLine;


        /// <summary>
        /// Type table by type row: column 0 is the name written after each element number, column 1
        /// holds the tData column that receives an element's first value, and cells up to 10 are
        /// scanned by WriteDataLine as field names. Rows from 11 on also hold pulley definitions.
        /// </summary>
        public string[,] tpStr;
        /// <summary>
        /// Pulley values per tpStr row: column 2 is a type code, 3 the outside radius, 7 the inside
        /// radius, 8 and 9 the center X and Y, and 10 the angle.
        /// </summary>
        public float[,] tpData;
        /// <summary>
        /// Count of pulleys recorded by FindPulley; UpdatePulleyTypes resets it to 0.
        /// </summary>
        private int maxPulleyData;
        /// <summary>
        /// Maps a position to a type code; after AddVCData, only position 5 holds 6, the code
        /// FindPulley looks for.
        /// </summary>
        public int[] tpTypes;

        /// <summary>
        /// Returns true once END_FORCE_PROFILE is read, and false on any keyword other than
        /// Q_SHAFT_TORQUE or pulley. The value after each of those two keywords is read and
        /// dropped, and the pulley branch re-derives tpData from tpStr as it already stands. At end
        /// of input ReadDataString gives an empty string, which is reported as unrecognized data
        /// and returns false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ReadFile(string fullpath)
        {
            string str;
            // InputReader is disposed at the end of this block even when a call inside throws.
            using (InputReader = new StreamReader(fullpath))
            {
                // Runs on every call and overwrites any earlier values in the seeded cells.
                AddVCData();
                str = ReadDataString();
                while (str != "END_FORCE_PROFILE")
                {
                    if (str == "Q_SHAFT_TORQUE")
                    {
                        ReadDataString();
                    }
                    else
                    {
                        if (str != "pulley")
                        {
                            MessageBox.Show("Unrecognized data while reading: " + str, "Error ID=29)");
                            OutputWriter?.Close();
                            InputReader.Close();
                            return false;
                        }
                        ReadDataString();
                        UpdatePulleyTypes();
                    }
                    str = ReadDataString();
                }
                InputReader.Close();
                return true;
            }
        }

        /// <summary>
        /// Writes fixed names into column 2 of tpStr rows 1, 2, 3, 4, 5 and 7 and fills tpTypes 0
        /// to 8; row 6 column 2, read by GetTuType, keeps whatever it held.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddVCData()
        {
            tpStr[4, 2] = "Circle";
            tpStr[1, 2] = "Glass";
            tpStr[3, 2] = "Direction";
            tpStr[5, 2] = "Primary";
            tpStr[2, 2] = "Secondary";
            tpStr[7, 2] = "Belt";
            tpTypes[0] = 0;
            tpTypes[1] = 2;
            tpTypes[2] = 8;
            tpTypes[3] = 9;
            tpTypes[4] = 3;
            tpTypes[5] = 6;
            tpTypes[6] = 4;
            tpTypes[7] = 7;
            tpTypes[8] = 1;
        }

        /// <summary>
        /// Appends i to the pulley list in tpData column 2 when its tpTypes code is 6. After
        /// UpdatePulleyTypes resets the count, the first match lands in row 1: FindPulley(5) after
        /// AddVCData stores 5 in tpData[1, 2].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FindPulley(int i)
        {
            if (tpTypes[i] == 6)
            {
                maxPulleyData = maxPulleyData + 1;
                tpData[maxPulleyData, 2] = i;
            }
        }

        /// <summary>
        /// Walks tpStr from row 11 plus an offset taken from tpStr[6, 1] until it reaches a row
        /// whose first cell is END_PULLEY. For each row it writes a type code and, for
        /// standard_circle definitions, the circle's measurements into the same tpData row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdatePulleyTypes()
        {
            string currdataline;
            int cell;
            // Row 0 gets the same defaults as every row the loop moves on to.
            maxPulleyData = 0;
            tpData[0, 0] = 0f;
            tpData[0, 1] = 0f;
            tpData[0, 2] = 2f;
            tpData[0, 3] = 0f;
            tpData[0, 4] = 0f;
            tpData[0, 5] = 0f;
            tpData[0, 6] = 0f;
            tpData[0, 7] = 0f;
            tpData[0, 8] = 0f;
            tpData[0, 9] = 0f;
            tpData[0, 10] = 0f;
            int index = 11;
            int offset = 0;
            // Example: a tpStr[6, 1] of "4;" splits to one part, DataFromString keeps the text
            // before ';', and the scan starts at row 15. A failed parse gives 0 and a start at row
            // 11.
            offset = (int)Math.Round(DataFromString(5, tpStr[6, 1].Split(new string[] { "\n", "*" }, StringSplitOptions.RemoveEmptyEntries)));
            index = index + offset;
            do
            {
                if (tpStr[index, 0] == "END_PULLEY")
                {
                    return;
                }
                if (tpStr[index, 0] == "DEFINITION")
                {
                    cell = 1;
                    do
                    {
                        // An empty cell ends the definition without setting a type, leaving the
                        // default code 2.
                        if (string.IsNullOrEmpty(tpStr[index, cell]) || (tpStr[index, cell].Length == 0))
                        {
                            break;
                        }
                        currdataline = tpStr[index, cell];
                        cell++;
                        // Only the first non-empty cell decides the type: a named pulley shape
                        // gets its code and the rest of the row is ignored.
                        if (currdataline != "standard_circle")
                        {
                            if (currdataline == "pulley_5q")
                            {
                                tpData[index, 2] = 8f;
                            }
                            else if (currdataline == "pulley_6q")
                            {
                                tpData[index, 2] = 12f;
                            }
                            else if (currdataline == "pulley_3q")
                            {
                                tpData[index, 2] = 7f;
                            }
                            else
                            {
                                tpData[index, 2] = 2f;
                            }
                            break;
                        }
                        // A standard_circle gets code 3, and its remaining cells are read as name
                        // and value pairs.
                        tpData[index, 2] = 3f;
                        // Field names are searched from cell through cell 10, and each value is read
                        // from the next cell, so cell 11 can be read as a value.
                        while (cell <= 10)
                        {
                            if (tpStr[index, cell] == "outside_radius")
                            {
                                tpData[index, 3] = DataFromString(cell + 1, tpStr[index, cell + 1].Split(new string[] { "*" }, StringSplitOptions.RemoveEmptyEntries));
                            }
                            else if (tpStr[index, cell] == "inside_radius")
                            {
                                tpData[index, 7] = DataFromString(cell + 1, tpStr[index, cell + 1].Split(new string[] { "*" }, StringSplitOptions.RemoveEmptyEntries));
                            }
                            else if (tpStr[index, cell] == "center")
                            {
                                // Example: a value cell of "X= 1.5; Y= 2.0;" splits to " 1.5; "
                                // and " 2.0;", and DataFromString stops at the first ';', giving
                                // 1.5.
                                tpData[index, 8] = DataFromString(cell + 1, tpStr[index, cell + 1].Split(new string[] { "X=", "*", "Y=" }, StringSplitOptions.RemoveEmptyEntries));
                                // Y is read from the text starting at Y=, so the same cell gives
                                // 2.0; the cell has to contain Y= for Substring to get a valid
                                // start.
                                tpData[index, 9] = DataFromString(cell + 2, tpStr[index, cell + 1].Substring(tpStr[index, cell + 1].IndexOf("Y=")).Split(new string[] { "X=", "*", "Y=" }, StringSplitOptions.RemoveEmptyEntries));
                            }
                            else if (tpStr[index, cell] == "angle")
                            {
                                tpData[index, 10] = DataFromString(cell + 1, tpStr[index, cell + 1].Split(new string[] { "*" }, StringSplitOptions.RemoveEmptyEntries));
                            }
                            cell++;
                        }
                        // The enclosing do loop runs a single pass; it only gives break a block to
                        // leave.
                        break;
                    } while (true);
                }
                // Moving to the next row resets its tpData values, so a row that is not DEFINITION
                // ends up with type 2 and zeros.
                index = index + 1;
                tpData[index, 0] = 0f;
                tpData[index, 1] = 0f;
                tpData[index, 2] = 2f;
                tpData[index, 3] = 0f;
                tpData[index, 4] = 0f;
                tpData[index, 5] = 0f;
                tpData[index, 6] = 0f;
                tpData[index, 7] = 0f;
                tpData[index, 8] = 0f;
                tpData[index, 9] = 0f;
                tpData[index, 10] = 0f;
            } while (true);
        }

        /// <summary>
        /// Joins parts with single spaces until it reaches a part containing ';', keeps only the
        /// text before that ';', and parses the result in the current culture. Example: ["2.5;"]
        /// gives 2.5, while ["a", "b;"] gives "a b", which fails. On failure it reports the line,
        /// closes both streams and returns 0, which callers cannot tell apart from a parsed 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public float DataFromString(int line, string[] parts)
        {
            int i, n;
            string temp;
            float tFloat;
            temp = "";
            for (i = 0; i <= parts.GetUpperBound(0); i++)
            {
                if (parts[i].Contains(";"))
                {
                    n = parts[i].IndexOf(';');
                    temp = (temp == "") ? parts[i].Substring(0, n) : (temp + " " + parts[i].Substring(0, n));
                    break;
                }
                temp = (temp == "") ? parts[i] : (temp + " " + parts[i]);
            }
            if (float.TryParse(temp, out tFloat))
            {
                return tFloat;
            }
            MessageBox.Show("Error=32 cannot convert this to a float: " + temp + ", When reading line:" + line.ToString());
            InputReader.Close();
            OutputWriter?.Close();
            return 0;
        }

        /// <summary>
        /// Skips one line, then reads element lines until END_DEFINITION or end of input, storing
        /// each in the next tStr and tData row. It returns early on a short line, a Load Profile
        /// line or a bad type row, and rows already read are kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ImportElementData()
        {
            string label;
            string firstValue;
            string typeRow;
            int index;
            int elementNumber;

            index = 0;
            elementNumber = 0;
            InputReader.ReadLine();
            string input = InputReader.ReadLine();
            float tFloat;
            while (input != null && input != "END_DEFINITION")
            {
                // Removes 21 characters from the first '>' and then 22 from the first '<'; taking
                // '>' first leaves the position of an earlier '<' unchanged. If either character
                // is absent, or too few characters follow it, Remove throws.
                input = input.Remove(input.IndexOf(">"), 21);
                input = input.Remove(input.IndexOf("<"), 22);

                // After the split, the label, the first value and the type row are the first three
                // tokens.
                var parts = input.Split(new string[] { ") * (", "*", "(", ")", ":", ",", "NAME", "<", ">" }, StringSplitOptions.RemoveEmptyEntries);
                int i;
                for (i = 0; i <= 40; i++)
                {
                    tData[index, i] = 0f;
                }

                // Fewer than three tokens stops the import: this row's label is not stored, and
                // maxData stays at the previous row.
                if (parts.GetUpperBound(0) < 2)
                {
                    MessageBox.Show("Error=18 is there a space between line numbers and the bracket?" + index.ToString());
                    return;
                }
                label = parts[0];
                firstValue = parts[1];
                typeRow = parts[2];
                elementNumber = elementNumber + 1;
                // The label is stored before the Load Profile check, so that row keeps its label
                // even though maxData does not cover it.
                tStr[index, 0] = label;
                // A Load Profile line ends the import after skipping through END_DEFINITION or to
                // the end of the file; rows already read are kept.
                if (parts[1] == "Load Profile")
                {
                    input = InputReader.ReadLine();
                    while (input != null && input != "END_DEFINITION")
                    {
                        input = InputReader.ReadLine();
                    }
                    return;
                }
                tStr[index, 1] = firstValue;
                try
                {
                    // The third token is a tpStr row number, stored as the element's type for the
                    // writers. Reading that row checks it: a non-numeric or out-of-range number
                    // ends the import through the catch.
                    tStr[index, 2] = Convert.ToInt32(typeRow).ToString();
                    tpStr.GetValue(Convert.ToInt32(typeRow), 2);
                }
                catch (Exception)
                {
                    string shownData;
                    MessageBox.Show("Error=19 Error finding element type  data=" + typeRow, "Error ID=19)");
                    if ((typeRow.Length == 0) && string.IsNullOrEmpty(typeRow))
                    {
                        shownData = "empty data";
                    }
                    else
                    {
                        shownData = typeRow;
                    }
                    MessageBox.Show("Error=20 invalid data was: " + shownData + ", At element: " + elementNumber.ToString());
                    return;
                }

                // Example: tokens ["A1", "2.5", "3"] with a tpStr[3, 1] of "6" put 2.5 in
                // tData[row, 6] and 3 in tData[row, 2]. Tokens that do not parse leave 0.
                for (i = 1; i <= parts.GetUpperBound(0); i++)
                {
                    tFloat = 0;
                    if (i == 1)
                    {
                        float.TryParse(parts[i], out tFloat);
                        tData[index, Convert.ToInt32(tpStr[Convert.ToInt32(typeRow), 1])] = tFloat;
                    }
                    else
                    {
                        float.TryParse(parts[i], out tFloat);
                        tData[index, i] = tFloat;
                    }
                }
                // A FORWARD fourth token overwrites the type number that the loop stored in column
                // 2.
                if (parts.Length > 3 && parts[3] == "FORWARD")
                {
                    tData[index, 2] = 2f;
                }

                // maxData advances only after a row is complete, so an early return leaves it at
                // the last finished row.
                maxData = index;
                input = InputReader.ReadLine();
                index = index + 1;
            }
        }

        /// <summary>
        /// Returns the next non-empty line, joined with the following lines while it ends in '*'.
        /// Example: "A *" then "* B" give "A B", and "A*" then "B" give "AB". At end of input with
        /// only empty lines left, it returns an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ReadDataString()
        {
            string instr;
            string currdataline;

            instr = InputReader.ReadLine();
            try
            {
                // Empty lines are skipped; the null that ReadLine returns at end of input counts
                // as empty.
                while (string.IsNullOrEmpty(instr))
                {
                    if (InputReader.EndOfStream)
                    {
                        return "";
                    }
                    instr = InputReader.ReadLine();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("File read error during reading string. If file was saved and still exists, try moving it to the CVTApp directory" + Environment.NewLine + " error=13" + exception.Message, "Error in while reading input file in Bentley.Cls.ReadDataString");
                InputReader.Close();
                OutputWriter?.Close();
            }
            currdataline = instr;
            while (true)
            {
                // A line that ends in '*' continues on the next line.
                int afterLastStar = instr.LastIndexOf("*") + 1;
                // Checked on the joined text each pass, so any number of continuation lines chain
                // together.
                if (!instr.EndsWith("*"))
                {
                    break;
                }

                currdataline = InputReader.ReadLine() ?? "";

                while (currdataline.Length == 0 && !InputReader.EndOfStream)
                {
                    currdataline = InputReader.ReadLine();
                }
                // With no more lines, the text is returned with its trailing '*' still attached.
                if (currdataline.Length == 0)
                {
                    MessageBox.Show("Error=26 incomplete line: " + instr + "\n", "Unexpected end of input file");
                    break;
                }
                // A continuation line that does not start with "* " gets that prefix, so the
                // two-character removal below drops only the prefix.
                if (currdataline.IndexOf("* ") != 0)
                {
                    currdataline = "* " + currdataline;
                }
                // The trailing '*' is dropped and the continuation is joined in its place.
                instr = instr.Substring(0, afterLastStar - 1);
                currdataline = currdataline.Remove(0, 2);
                // A continuation line that was exactly "* " leaves nothing, so the next line is
                // joined as it stands, without prefix handling.
                if (currdataline.Length == 0)
                {
                    currdataline = InputReader.ReadLine();
                }
                instr = instr + currdataline;
                if (string.IsNullOrEmpty(currdataline))
                {
                    MessageBox.Show("File read error during ReadData", "Error while reading input file");
                    InputReader.Close();
                    OutputWriter?.Close();
                    break;
                }
            }
            return instr;
        }

        /// <summary>
        /// Parses one whole logical line as a float in the current culture; on failure it reports,
        /// closes both streams and returns 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public float ReadDatafloat()
        {
            float value;

            var instr = ReadDataString();
            if (float.TryParse(instr, out value))
            {
                return value;
            }
            MessageBox.Show("File read error. Cannot convert string to float while reading input file in Bentley.Cls.ReadDatafloat", "error=16");
            InputReader.Close();
            OutputWriter?.Close();
            return 0;
        }

        /// <summary>
        /// Appends to an existing file or creates a new one, writes rows 0 to maxData, then writes
        /// a closing "999 ". The noheader flag only chooses the name given to each row: the word
        /// renumbered, or tStr column 3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool WriteFile(string outfilename, bool noheader)
        {
            int i; OutputWriter = (File.Exists(outfilename))
                ? new StreamWriter(outfilename, true)
                : new StreamWriter(outfilename);
            {
                if (noheader)
                {
                    for (i = 0; i <= maxData; i++)
                    {
                        // On an exception the user can retry the same row or cancel; cancel closes
                        // both streams and returns false. Text written before the exception stays
                        // in the output.
                        while (true)
                        {
                            try
                            {
                                WriteDataLine(i, "renumbered");
                                break;
                            }
                            catch (Exception)
                            {
                                if (MessageBox.Show("Error occurred while writing output file", "Error while reading input file", MessageBoxButtons.RetryCancel) == DialogResult.Cancel)
                                {
                                    InputReader?.Close();
                                    OutputWriter.Close();
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    for (i = 0; i <= maxData; i++)
                    {
                        while (true)
                        {
                            try
                            {
                                WriteDataLine(i, tStr[i, 3]);
                                break;
                            }
                            catch (Exception)
                            {
                                if (MessageBox.Show("Error occurred while writing output file", "Error while reading input file", MessageBoxButtons.RetryCancel) == DialogResult.Cancel)
                                {
                                    InputReader?.Close();
                                    OutputWriter.Close();
                                    return false;
                                }
                            }
                        }
                    }
                }
                // The end marker is written without a line break.
                WriteB("999 ");
                OutputWriter.Close();
                return true;
            }
        }

        /// <summary>
        /// Finds the type name in tpStr column 0 through the type row stored in tStr column 2,
        /// trimmed before conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string WriteElementType(int linenum)
        {
            return tpStr[Convert.ToInt32(tStr[linenum, 2].Trim()), 0];
        }

        /// <summary>
        /// Writes one element line: the name, the row number in parentheses and the type name, then
        /// a field group for each name in the type's tpStr row up to the first empty cell or cell
        /// 10, and finally the NAME tag. Example: row 0 named renumbered with type name T starts as
        /// "renumbered (0)T" and ends with ":, NAME&lt;renumbered&gt;".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteDataLine(int linenum, string tlinebak)
        {
            string tstringtopass = tlinebak;

            string endlinestring;
            WriteB("", tlinebak);
            WriteB(" (", linenum);
            WriteB(")", tpStr[Convert.ToInt32(tStr[linenum, 2].Trim()), 0]);
            endlinestring = ":, NAME<" + tstringtopass + ">";
            int j;
            for (j = 1; j <= 10; j++)
            {
                int k = linenum;
                if (string.IsNullOrEmpty(tpStr[Convert.ToInt32(tStr[k, 2]), j]))
                {
                    break;
                }
                // All these fields write the same tData column, the one named in the type's tpStr
                // column 1, and each adds that value to tStr column 1 read as a float. A
                // non-numeric tStr column 1 makes Convert.ToSingle throw, which WriteFile turns
                // into a retry prompt.
                if (tpStr[Convert.ToInt32(tStr[k, 2]), j] == "direction" ||
                    tpStr[Convert.ToInt32(tStr[k, 2]), j] == "outside_radius" ||
                    tpStr[Convert.ToInt32(tStr[k, 2]), j] == "inside_radius" ||
                    tpStr[Convert.ToInt32(tStr[k, 2]), j] == "FORWARD" ||
                    tpStr[Convert.ToInt32(tStr[k, 2]), j] == "REVERSE" ||
                    tpStr[Convert.ToInt32(tStr[k, 2]), j] == "mass" ||
                    tpStr[Convert.ToInt32(tStr[k, 2]), j] == "start_radius" ||
                    tpStr[Convert.ToInt32(tStr[k, 2]), j] == "radius")
                {
                    WriteB("*(", tpStr[Convert.ToInt32(tStr[k, 2]), j]);
                    WriteB(":", tData[linenum, Convert.ToInt32(tpStr[Convert.ToInt32(tStr[k, 2]), 1])]);
                    WriteB(")");
                    tStr[k, 1] = (Convert.ToSingle(tStr[k, 1]) + tData[linenum, Convert.ToInt32(tpStr[Convert.ToInt32(tStr[k, 2]), 1])]).ToString();
                }
                else if (tpStr[Convert.ToInt32(tStr[k, 2]), j] == "center")
                {
                    // Example: X of 1.5 and Y of 2 produce "*(center: (X= ,1.5,Y= ,2))".
                    WriteB("*(", tpStr[Convert.ToInt32(tStr[k, 2]), j]);
                    WriteB(":", " (X= ");
                    WriteB(",", tData[linenum, 8]);
                    WriteB(",", "Y= ");
                    WriteB(",", tData[linenum, 9]);
                    WriteB(")");
                    WriteB(")");
                }
                else if (tpStr[Convert.ToInt32(tStr[k, 2]), j] == "length")
                {
                    endlinestring = ":, ";
                    WriteB("*(", tpStr[Convert.ToInt32(tStr[k, 2]), j]);
                    WriteB(":", tData[linenum, 10]);
                    WriteB(")");
                    endlinestring = endlinestring + "NAME<" + tstringtopass + ">";
                    // tStr column 1 is replaced with text such as "length:, 3" instead of a
                    // number.
                    tStr[k, 1] = tpStr[Convert.ToInt32(tStr[k, 2]), j] + ":, " + tData[linenum, 10].ToString();
                }
                else
                {
                    // An unrecognized name is reported and skipped, and the loop goes on to the
                    // next cell.
                    MessageBox.Show("Error=21 Data type not recognized for output: " + tpStr[Convert.ToInt32(tStr[k, 2]), j], "Unexpected External Data (ID=21)");
                }
            }
            OutputWriter.WriteLine(endlinestring);
        }

        /// <summary>
        /// Each overload writes its prefix directly followed by the value, with no separator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteB(string outstr)
        {
            OutputWriter.Write(outstr);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteB(string outstr, string outobject)
        {
            OutputWriter.Write(outstr + outobject);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteB(string outstr, int outobject)
        {
            OutputWriter.Write(outstr + outobject.ToString());
        }

        /// <summary>
        /// Floats are formatted in the current culture, the same culture the float.TryParse calls
        /// read with.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteB(string outstr, float outobject)
        {

            OutputWriter.Write(outstr + outobject.ToString());
        }

        /// <summary>
        /// Returns "Belt" after AddVCData unless tpStr is changed later.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetBeltType()
        {
            return tpStr[7, 2];
        }

        /// <summary>
        /// AddVCData does not set row 6 column 2, so this returns whatever was stored there before.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetTuType()
        {
            return tpStr[6, 2];
        }


    }

}
