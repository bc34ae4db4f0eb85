/*
 * Fills in the five symbol strings of one parsed TSL command, with one MakeSymbol_ method per
 * command name. Symbol[0] gets a fixed three-digit opcode. Symbol[1]/[2] and Symbol[3]/[4] each
 * pair a one-letter kind (V, F, C, S, D or X) with a three-character value formatted as "000".
 * Each operand is trimmed and tried in a fixed order: IsVariable and, for some commands, IsField,
 * then keyword tables, then a constant. Constants go through GetConstantIndex, which works on the
 * constant list shared by reference across every call, so the index a command receives depends on
 * what earlier commands registered.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WinTaskGen_Advenced_v5._4
{
    public partial class TaskDBS
    {
        // 指定された文字列がdirect指定可能かどうか返します。
        // 引数に指定された文字がDirect指定可能かどうかを判定し、結果を返す
        // number：整数文字列
        private bool CanBeDirect(string number)
        {
            // Returns true only when the text passes both IsNumeric and IsInteger and its value
            // lies in 0..127, so it fits a D slot. For example "127" gives true, while "128" and
            // "-1" give false.
            bool ret = false;

            if (IsNumeric(number) &&
                IsInteger(number))
            {
                // The value is parsed twice, once for each bound; both checks run only after the
                // two text tests above have passed.
                if ((int.Parse(number) >= 0) &&
                    (int.Parse(number) <= 127))
                {
                    ret = true;
                }
            }

            return (ret);
        }

        // テーブル定義からnStrのテーブル番号を返す
        /// <summary>
        /// テーブル定義からnStrのテーブル番号を返す
        /// </summary>
        /// <param name="nStr">
        /// テーブル名称（文字列）
        /// </param>
        /// <returns>
        /// テーブル番号
        /// </returns>
        private int IsTable(string nStr, _ProcTask ProcTask)
        {
            // Linear scan of DataStruc by StrucName; with duplicate names the first match decides
            // the number.
            for (int i = 0; i < ProcTask.DataStruc.Count; i++)
            {
                // A match at position 0 returns 1, so callers can treat -1 as "not a table" and
                // any positive value as a 1-based table number.
                if (ProcTask.DataStruc[i].StrucName == nStr)
                {
                    // Indexは0始まりなので+1して返す
                    return (i + 1);
                }
            }

            // ERROR
            return (-1);
        }

        // ADD:命令のシンボルファイルを準備する
        #region MakeSymbol_ADD
        private void MakeSymbol_ADD(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用
            int idx2 = -1;  // Operand2 用

            // ADD uses opcode 000. The first operand is a variable, one of five system keywords or
            // a constant; the second is always written as a variable slot.
            Cmd.Symbol[0] = "000";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // The variable lookup runs before the keyword switch, so a name found by IsVariable is
            // never read as a keyword or a constant.
            idx1 = IsVariable(Operand[0], 0, ProcTask);
            if (idx1 == -1)
            {
                // The keywords map to S codes 000 through 004 in the order *, DATE, DATES, TIME,
                // TIMES; matching is exact and case-sensitive because the operand is only trimmed.
                switch (Operand[0])
                {
                    // * -> 000
                    case "*":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "000";
                        break;

                    // DATE -> 001
                    case "DATE":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "001";
                        break;

                    // DATES -> 002
                    case "DATES":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "002";
                        break;

                    // TIME  -> 003
                    case "TIME":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "003";
                        break;

                    // TIMES -> 004
                    case "TIMES":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "004";
                        break;

                    // それ以外は定数
                    default:
                        // Any other text is handed to GetConstantIndex on the shared list, and the
                        // slot records the returned index, e.g. index 7 becomes "C" and "007".
                        idx1 = GetConstantIndex(Operand[0], ref constant);
                        Cmd.Symbol[1] = "C";
                        Cmd.Symbol[2] = idx1.ToString("000");
                        break;
                }
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx1.ToString("000");
            }

            // Symbol 3 & 4
            idx2 = IsVariable(Operand[1], 0, ProcTask);
            // No constant or keyword fallback here: operand 2 is tagged V and the IsVariable
            // result is formatted as returned.
            Cmd.Symbol[3] = "V";
            Cmd.Symbol[4] = idx2.ToString("000");
        }
        #endregion

        // BEP:命令のシンボルファイルを準備する
        #region MakeSymbol_BEP
        private void MakeSymbol_BEP(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用
            int idx2 = -1;  // Operand2 用

            // BEP uses opcode 002. Both operands are either variables or numeric constants, and
            // any number outside its range is replaced by 100 rather than clipped to the nearer
            // bound.
            Cmd.Symbol[0] = "002";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // A variable reference is stored as is, with no range check on its contents.
            idx1 = IsVariable(Operand[0], 2, ProcTask);
            if (idx1 == -1)
            {
                if (IsNumeric(Operand[0]))
                {
                    idx2 = int.Parse(Operand[0]);
                    // Operand 1 must lie in 100..32767: "50" becomes 100, "500" stays 500 and
                    // "40000" becomes 100. The chosen value is then registered as constant text.
                    idx2 = ((idx2 >= 100) && (idx2 <= 32767)) ? idx2 : 100;
                    idx1 = GetConstantIndex(idx2.ToString().Trim(), ref constant);
                    Cmd.Symbol[1] = "C";
                    Cmd.Symbol[2] = idx1.ToString("000");
                }
                else
                {
                    idx1 = GetConstantIndex("100", ref constant);
                    Cmd.Symbol[1] = "C";
                    Cmd.Symbol[2] = idx1.ToString("000");
                }
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx1.ToString("000");
            }

            // Symbol 3 & 4
            idx1 = IsVariable(Operand[1], 2, ProcTask);
            if (idx1 == -1)
            {
                if (IsNumeric(Operand[1]))
                {
                    idx2 = int.Parse(Operand[1]);
                    // Operand 2 has a tighter range of 100..3000, so "5000" falls back to 100
                    // while "2500" is kept.
                    idx2 = ((idx2 >= 100) && (idx2 <= 3000)) ? idx2 : 100;
                    idx1 = GetConstantIndex(idx2.ToString().Trim(), ref constant);
                    Cmd.Symbol[3] = "C";
                    Cmd.Symbol[4] = idx1.ToString("000");
                }
                else
                {
                    // Non-numeric text that is not a variable is registered as the constant "100",
                    // the same default used for out-of-range numbers.
                    idx1 = GetConstantIndex("100", ref constant);
                    Cmd.Symbol[3] = "C";
                    Cmd.Symbol[4] = idx1.ToString("000");
                }
            }
            else
            {
                Cmd.Symbol[3] = "V";
                Cmd.Symbol[4] = idx1.ToString("000");
            }
        }
        #endregion

        // CDV:命令のシンボルファイルを準備する
        #region MakeSymbol_CDV
        private void MakeSymbol_CDV(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用

            // Symbol 1-5
            Cmd.Symbol[0] = "006";
            // CDV (opcode 006) uses only the first operand slot; X with three blanks fills the
            // second so every slot keeps its three-character width.
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // A variable yields V plus its index; anything else becomes the fixed S000 without
            // registering a constant.
            idx1 = IsVariable(Operand[0], 2, ProcTask);
            if (idx1 == -1)
            {
                Cmd.Symbol[1] = "S";
                Cmd.Symbol[2] = "000";
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx1.ToString("000");
            }
        }
        #endregion

        // CKD:命令のシンボルファイルを準備する
        #region MakeSymbol_CKD
        private void MakeSymbol_CKD(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用

            // Symbol 1-5
            Cmd.Symbol[0] = "014";
            // CKD uses opcode 014 and the same one-operand layout as CDV, but looks variables up
            // with mode 1 instead of 2.
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // Anything IsVariable rejects becomes S000; the text is never stored as a constant.
            idx1 = IsVariable(Operand[0], 1, ProcTask);
            if (idx1 == -1)
            {
                Cmd.Symbol[1] = "S";
                Cmd.Symbol[2] = "000";
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx1.ToString("000");
            }
        }
        #endregion

        // CKT:命令のシンボルファイルを準備する
        #region MakeSymbol_CKT
        private void MakeSymbol_CKT(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用

            // Symbol 1-5
            Cmd.Symbol[0] = "018";
            // CKT uses opcode 018 and matches CKD except for the opcode.
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // Same resolution as CKD: variable with mode 1, otherwise S000.
            idx1 = IsVariable(Operand[0], 1, ProcTask);
            if (idx1 == -1)
            {
                Cmd.Symbol[1] = "S";
                Cmd.Symbol[2] = "000";
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx1.ToString("000");
            }
        }
        #endregion

        // CLL:命令のシンボルファイルを準備する
        #region MakeSymbol_CLL
        private void MakeSymbol_CLL(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            // Both indexes start at 1 rather than -1, so the slot value defaults to 1 whenever the
            // operand is unusable.
            int idx1 = 1;  // Operand1 用
            int idx2 = 1;  // Operand2 用

            // Symbol 1-5
            Cmd.Symbol[0] = "032";
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();


            // An operand that is not integer text leaves the default.
            int.TryParse(Operand[0], out idx2);
            // TryParse leaves idx2 at 0 on failure, which is outside 1..6, so the default stands.
            // For example "4" gives D004, while "9" and "abc" both give D001.
            if ((idx2 >= 1) && (idx2 <= 6))
            {
                idx1 = idx2;
            }

            Cmd.Symbol[1] = "D";
            Cmd.Symbol[2] = idx1.ToString("000");

        }
        #endregion

        // CLS:命令のシンボルファイルを準備する
        #region MakeSymbol_CLS
        private void MakeSymbol_CLS(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            // Symbol 0-4
            Cmd.Symbol[0] = "033";
            // CLS (opcode 033), like DLF and EXT below, has no operands: both slots are X with
            // three blanks.
            Cmd.Symbol[1] = "X";
            Cmd.Symbol[2] = "   ";
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";
        }
        #endregion

        // CMP:命令のシンボルファイルを準備する
        #region MakeSymbol_CMP
        private void MakeSymbol_CMP(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用
            int idx2 = -1;  // Operand2 用

            // Symbol 0
            Cmd.Symbol[0] = "008";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // CMP uses opcode 008. Operand 1 accepts the ADD keywords plus *BARTYPE (007) and
            // DEVICEID (008); operand 2 is a variable or a constant.
            idx1 = IsVariable(Operand[0], 0, ProcTask);
            if (idx1 == -1)
            {
                // Keywords are only tried after IsVariable returns -1, so a variable of the same
                // name takes precedence.
                switch (Operand[0])
                {
                    // * -> 000
                    case "*":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "000";
                        break;

                    // DATE -> 001
                    case "DATE":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "001";
                        break;

                    // DATES -> 002
                    case "DATES":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "002";
                        break;

                    // TIME  -> 003
                    case "TIME":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "003";
                        break;

                    // TIMES -> 004
                    case "TIMES":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "004";
                        break;

                    // *BARTYPE -> 007
                    case "*BARTYPE":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "007";
                        break;

                    // DEVICEID -> 008
                    case "DEVICEID":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "008";
                        break;

                    // それ以外は定数
                    default:
                        idx1 = GetConstantIndex(Operand[0], ref constant);
                        Cmd.Symbol[1] = "C";
                        Cmd.Symbol[2] = idx1.ToString("000");
                        break;
                }
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx1.ToString("000");
            }

            // Symbol 3 & 4
            idx2 = IsVariable(Operand[1], 0, ProcTask);
            // Unlike ADD, a second operand that is not a variable is registered as a constant
            // instead of being written as a V slot.
            if (idx2 == -1)
            {
                idx1 = GetConstantIndex(Operand[1], ref constant);
                Cmd.Symbol[3] = "C";
                Cmd.Symbol[4] = idx1.ToString("000");
            }
            else
            {
                Cmd.Symbol[3] = "V";
                Cmd.Symbol[4] = idx2.ToString("000");
            }
        }
        #endregion

        // DIV:命令のシンボルファイルを準備する
        #region MakeSymbol_DIV
        private void MakeSymbol_DIV(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用
            int idx2 = -1;  // Operand2 用

            // Symbol 0
            Cmd.Symbol[0] = "010";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // DIV uses opcode 010; operand 1 is a mode-2 variable or a constant.
            idx1 = IsVariable(Operand[0], 2, ProcTask);
            if (idx1 == -1)
            {
                idx2 = GetConstantIndex(Operand[0], ref constant);
                Cmd.Symbol[1] = "C";
                Cmd.Symbol[2] = idx2.ToString("000");
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx1.ToString("000");
            }

            // Symbol 3 & 4
            idx2 = IsVariable(Operand[1], 2, ProcTask);
            // Operand 2 is always tagged V with the IsVariable result as returned; compare MUL,
            // which turns a negative result into 0.
            Cmd.Symbol[3] = "V";
            Cmd.Symbol[4] = idx2.ToString("000");
        }
        #endregion

        // DLF:命令のシンボルファイルを準備する
        #region MakeSymbol_DLF
        private void MakeSymbol_DLF(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            // Symbol 0-4
            Cmd.Symbol[0] = "004";
            // DLF uses opcode 004 and fills both slots with X and three blanks.
            Cmd.Symbol[1] = "X";
            Cmd.Symbol[2] = "   ";
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";
        }
        #endregion

        // DLY:命令のシンボルファイルを準備する
        #region MakeSymbol_DLY
        private void MakeSymbol_DLY(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用
            int idx2 = -1;  // Operand2 用

            // Symbol 0
            Cmd.Symbol[0] = "012";

            // Symbol 3-5
            Cmd.Symbol[3] = "X";
            // DLY uses opcode 012 with only the first slot in use.
            Cmd.Symbol[4] = "   ";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // The delay operand is a mode-2 variable or else any text registered as a constant.
            idx1 = IsVariable(Operand[0], 2, ProcTask);
            if (idx1 == -1)
            {
                idx2 = GetConstantIndex(Operand[0], ref constant);
                Cmd.Symbol[1] = "C";
                Cmd.Symbol[2] = idx2.ToString("000");
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx1.ToString("000");
            }
        }
        #endregion

        // END:命令のシンボルファイルを準備する
        #region MakeSymbol_MACEND
        private void MakeSymbol_END(ref _TslCommand Cmd,
                                    List<_TslCommand> TSL,
                                    ref List<string> constant,
                                    _ProcTask ProcTask,
                                    int IDX)
        {
            int MACLEN = 0;

            // END uses opcode 030 with a fixed D004 first slot; the second slot carries a count
            // derived from the command list.
            Cmd.Symbol[0] = "030";
            Cmd.Symbol[1] = "D";
            Cmd.Symbol[2] = "004";
            Cmd.Symbol[3] = "D";

            // Counts commands from position IDX up to but not including the first one whose
            // CmdType is "P". For example, IDX 10 with the next P at 13 gives 3; if TSL[IDX] is
            // itself P the count is 0; with no P after IDX it is TSL.Count - IDX.
            for (int i = IDX; i < TSL.Count; i++)
            {
                if (TSL[i].CmdType == "P")
                {
                    break;
                }

                MACLEN++;
            }

            // Formatted as three digits, e.g. 3 becomes "003".
            Cmd.Symbol[4] = MACLEN.ToString("000");
        }
        #endregion

        // EXT:命令のシンボルファイルを準備する
        #region MakeSymbol_EXT
        private void MakeSymbol_EXT(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            // Symbol 0-4
            Cmd.Symbol[0] = "031";
            // EXT uses opcode 031 with no operands.
            Cmd.Symbol[1] = "X";
            Cmd.Symbol[2] = "   ";
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";
        }
        #endregion

        // GET:命令のシンボルファイルを準備する
        #region MakeSymbol_GET
        private void MakeSymbol_GET(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用
            int idx2 = 0;   // Operand2 用

            // Symbol 0
            Cmd.Symbol[0] = "029";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // GET (opcode 029) checks fields before variables, so a name known to both resolves to
            // F; only when both lookups fail is the text stored as a constant.
            idx1 = IsField(Operand[0], ProcTask);
            if (idx1 == -1)
            {
                idx1 = IsVariable(Operand[0], 2, ProcTask);
                if (idx1 != -1)
                {
                    Cmd.Symbol[1] = "V";
                    Cmd.Symbol[2] = idx1.ToString("000");
                }
                else
                {
                    idx2 = GetConstantIndex(Operand[0], ref constant);
                    Cmd.Symbol[1] = "C";
                    Cmd.Symbol[2] = idx2.ToString("000");
                }
            }
            else
            {
                Cmd.Symbol[1] = "F";
                Cmd.Symbol[2] = idx1.ToString("000");
            }

            // Symbol 3 & 4
            if (Operand[1] == "*")
            {
                // A bare * as the target gives S000 without any variable lookup.
                Cmd.Symbol[3] = "S";
                Cmd.Symbol[4] = "000";
            }
            else
            {
                // Any other target is written as a mode-0 variable slot, with no constant
                // fallback.
                idx1 = IsVariable(Operand[1], 0, ProcTask);
                Cmd.Symbol[3] = "V";
                Cmd.Symbol[4] = idx1.ToString("000");
            }
        }
        #endregion

        // GTO:命令のシンボルファイルを準備する
        #region MakeSymbol_GTO
        private void MakeSymbol_GTO(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用
            int idx2 = 0;   // Operand2 用

            // Symbol 0, 3-5
            Cmd.Symbol[0] = "016";
            // GTO uses opcode 016 with only the first slot in use.
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // The keyword RECORDL leaves the first slot as X with blanks as well, so the command
            // carries no operand value at all.
            if (Operand[0].Trim() == "RECORDL")
            {
                Cmd.Symbol[1] = "X";
                Cmd.Symbol[2] = "   ";
            }
            else
            {
                // Otherwise the target is a mode-2 variable or text stored as a constant.
                idx1 = IsVariable(Operand[0], 2, ProcTask);
                if (idx1 == -1)
                {
                    idx2 = GetConstantIndex(Operand[0], ref constant);
                    Cmd.Symbol[1] = "C";
                    Cmd.Symbol[2] = idx2.ToString("000");
                }
                else
                {
                    Cmd.Symbol[1] = "V";
                    Cmd.Symbol[2] = idx1.ToString("000");
                }
            }
        }
        #endregion

        // INP:命令のシンボルファイルを準備する
        #region MakeSymbol_INP
        private void MakeSymbol_INP(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用
            int idx2 = -1;  // Operand2 用

            // Symbol 0
            Cmd.Symbol[0] = "001";

            // Symbol 3-5
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // INP (opcode 001) tries variables first and fields second, the reverse of GET and
            // PUT; text matching neither becomes S000.
            idx1 = IsVariable(Operand[0], 0, ProcTask);
            if (idx1 == -1)
            {
                // フィールド名称の場合
                idx2 = IsField(Operand[0], ProcTask);
                if (idx2 == -1)
                {
                    Cmd.Symbol[1] = "S";
                    Cmd.Symbol[2] = "000";
                }
                else
                {
                    Cmd.Symbol[1] = "F";
                    Cmd.Symbol[2] = idx2.ToString("000");
                }
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx1.ToString("000");
            }
        }
        #endregion

        // INX:命令のシンボルファイルを準備する
        #region MakeSymbol_INX
        private void MakeSymbol_INX(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用

            // Symbol 0 & 3-5
            Cmd.Symbol[0] = "003";
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // INX uses opcode 003; a variable gives V plus index, anything else S000.
            idx1 = IsVariable(Operand[0], 0, ProcTask);
            if (idx1 == -1)
            {
                Cmd.Symbol[1] = "S";
                Cmd.Symbol[2] = "000";
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx1.ToString("000");
            }
        }
        #endregion

        // JMP:命令のシンボルファイルを準備する
        #region MakeSymbol_JMP
        private void MakeSymbol_JMP(ref _TslCommand Cmd,
                                    List<_TslCommand> TSL,
                                    ref List<string> constant,
                                    _ProcTask ProcTask,
                                    int IDX)
        {
            string[] Operand = new string[2];
            int idx1 = 0;  // Operand[1] 用

            // Symbol 0
            Cmd.Symbol[0] = "005";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // JMP uses opcode 005. The condition maps to D001..D004 for NE, GT, LT, UC; everything
            // else, including EQ, an empty operand or a misspelling, becomes D000.
            switch (Operand[0])
            {
                // NE -> 1
                case "NE":
                    Cmd.Symbol[1] = "D";
                    Cmd.Symbol[2] = "001";
                    break;

                // GT -> 2
                case "GT":
                    Cmd.Symbol[1] = "D";
                    Cmd.Symbol[2] = "002";
                    break;

                // LT -> 3
                case "LT":
                    Cmd.Symbol[1] = "D";
                    Cmd.Symbol[2] = "003";
                    break;

                // UC -> 4
                case "UC":
                    Cmd.Symbol[1] = "D";
                    Cmd.Symbol[2] = "004";
                    break;

                // EQ
                default:
                    Cmd.Symbol[1] = "D";
                    Cmd.Symbol[2] = "000";
                    break;
            }

            // Symbol 3 & 4
            if (IsNumeric(Operand[1]))
            {
                // For a numeric operand the operand's own value is not used; the slot value comes
                // from GetJumpPoint, which is given the command, the whole list and IDX.
                idx1 = GetJumpPoint(Cmd, TSL, IDX);
                // A jump point in 0..127 is written directly (42 gives D042); a larger one such as
                // 200 is registered as the constant "200" and referenced by index.
                if (CanBeDirect(idx1.ToString()))
                {
                    Cmd.Symbol[3] = "D";
                    Cmd.Symbol[4] = idx1.ToString("000");
                }
                else
                {
                    idx1 = GetConstantIndex(idx1.ToString().Trim(), ref constant);
                    Cmd.Symbol[3] = "C";
                    Cmd.Symbol[4] = idx1.ToString("000");
                }
            }
            else
            {
                // A non-numeric target is stored as constant text unchanged.
                idx1 = GetConstantIndex(Operand[1], ref constant);
                Cmd.Symbol[3] = "C";
                Cmd.Symbol[4] = idx1.ToString("000");
            }
        }
        #endregion

        // LEN:命令のシンボルファイルを準備する
        #region MakeSymbol_LEN
        private void MakeSymbol_LEN(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用

            // Symbol 0
            Cmd.Symbol[0] = "007";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // LEN uses opcode 007. A bare * gives S000; a mode-1 variable gives V; any other text
            // is treated as a literal whose length is stored.
            if (Operand[0].Trim() == "*")
            {
                Cmd.Symbol[1] = "S";
                Cmd.Symbol[2] = "000";
            }
            else
            {
                idx1 = IsVariable(Operand[0], 1, ProcTask);
                if (idx1 == -1)
                {
                    // One leading and one trailing double quote are removed independently, so both
                    // quoted and unquoted text are measured without quotes.
                    if (Operand[0].Substring(0, 1) == "\"")
                    {
                        Operand[0] = Operand[0].Substring
                        (1, Operand[0].Length - 1);
                    }

                    if (Operand[0].Substring(Operand[0].Length - 1, 1) == "\"")
                    {
                        Operand[0] = Operand[0].Substring
                        (0, Operand[0].Length - 1);
                    }

                    // The stored value is the literal's character count, e.g. "ABCDE" in quotes
                    // yields D005; no constant is registered.
                    Cmd.Symbol[1] = "D";
                    Cmd.Symbol[2] = Operand[0].Length.ToString("000");
                }
                else
                {
                    Cmd.Symbol[1] = "V";
                    Cmd.Symbol[2] = idx1.ToString("000");
                }
            }

            // Symbol 3 & 4
            idx1 = IsVariable(Operand[1], 2, ProcTask);
            // Operand[1]は@レジスタなので、Symbol=0にしておく
            if (idx1 < 0) { idx1 = 0; }
            // Operand 2 is always a V slot; a failed lookup has already been forced to 0 above.
            Cmd.Symbol[3] = "V";
            Cmd.Symbol[4] = idx1.ToString("000");
        }
        #endregion

        // LFT:命令のシンボルファイルを準備する
        #region MakeSymbol_LFT
        private void MakeSymbol_LFT(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用
            int idx2 = 0;   // Operand2 用

            // Symbol 0
            Cmd.Symbol[0] = "027";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // LFT uses opcode 027; operand 1 is a mode-2 variable or a constant.
            idx1 = IsVariable(Operand[0], 2, ProcTask);
            if (idx1 == -1)
            {
                idx2 = GetConstantIndex(Operand[0], ref constant);
                Cmd.Symbol[1] = "C";
                Cmd.Symbol[2] = idx2.ToString("000");
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx1.ToString("000");
            }

            // Symbol 3 & 4
            idx1 = IsVariable(Operand[1], 1, ProcTask);
            // Operand[1]は@レジスタなので、Symbol=0にしておく
            if (idx1 < 0) { idx1 = 0; }
            // The count operand is looked up with mode 1 and, like LEN, falls back to index 0
            // instead of a negative value.
            Cmd.Symbol[3] = "V";
            Cmd.Symbol[4] = idx1.ToString("000");
        }
        #endregion

        // MOV:命令のシンボルファイルを準備する
        #region MakeSymbol_MOV
        private void MakeSymbol_MOV(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用
            int idx2 = -1;  // Operand2 用
            int idx3 = -1;  // Operand 用

            // Symbol 0
            Cmd.Symbol[0] = "009";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // MOV uses opcode 009. Each operand is tried as a variable, then a field, then
            // keywords; operand 1 falls back to a constant, while operand 2 falls back to S000.
            idx1 = IsVariable(Operand[0], 0, ProcTask);
            if (idx1 == -1)
            {
                idx2 = IsField(Operand[0], ProcTask);
                if (idx2 == -1)
                {
                    // S codes cover the data keywords (*, DATE, DATES, TIME, TIMES, RECORDP,
                    // *BARTYPE, DEVICEID). The five control keywords get D codes 000, 001, 002,
                    // 003 and 005.
                    switch (Operand[0])
                    {
                        // Operand1に * -> 000
                        case "*":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "000";
                            break;

                        // Operand1に DATE -> 001
                        case "DATE":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "001";
                            break;

                        // Operand1に DATES -> 002
                        case "DATES":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "002";
                            break;

                        // Operand1に TIME  -> 003
                        case "TIME":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "003";
                            break;

                        // Operand1に TIMES -> 004
                        case "TIMES":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "004";
                            break;

                        // Operand1に RECORDP -> 005
                        case "RECORDP":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "005";
                            break;

                        // Operand1に ESCAPE -> 000
                        case "ESCAPE":
                            // The D group skips 004: PWROFF maps to 005 while DNCARE is 003.
                            Cmd.Symbol[1] = "D";
                            Cmd.Symbol[2] = "000";
                            break;

                        // Operand1に RESTART ->001
                        case "RESTART":
                            Cmd.Symbol[1] = "D";
                            Cmd.Symbol[2] = "001";
                            break;

                        // Operand1に QUITMAC -> 002
                        case "QUITMAC":
                            Cmd.Symbol[1] = "D";
                            Cmd.Symbol[2] = "002";
                            break;

                        // Operand1に DNCARE  -> 003
                        case "DNCARE":
                            Cmd.Symbol[1] = "D";
                            Cmd.Symbol[2] = "003";
                            break;

                        // Operand1に PWROFF  -> 005
                        case "PWROFF":
                            Cmd.Symbol[1] = "D";
                            Cmd.Symbol[2] = "005";
                            break;

                        // Operand1に *BARTYPE     -> 007
                        case "*BARTYPE":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "007";
                            break;

                        // Operand1に DEVICEID     -> 008
                        case "DEVICEID":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "008";
                            break;

                        // それ以外は定数
                        default:
                            // Text that matches no variable, field or keyword is registered as a
                            // constant.
                            idx3 = GetConstantIndex(Operand[0], ref constant);
                            Cmd.Symbol[1] = "C";
                            Cmd.Symbol[2] = idx3.ToString("000");
                            break;
                    }
                }
                else
                {
                    Cmd.Symbol[1] = "F";
                    Cmd.Symbol[2] = idx2.ToString("000");
                }
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx1.ToString("000");
            }

            // Symbol 3 & 4
            idx1 = IsVariable(Operand[1], 0, ProcTask);
            // Operand 2 goes through the same variable-then-field order before any keyword
            // handling.
            if (idx1 == -1)
            {
                idx2 = IsField(Operand[1], ProcTask);
                if (idx2 == -1)
                {
                    // Operand1  = ESCAPE、RESTART、QUITMAC、DNCARE、PWROFFの場合は、
                    // Operand2 =ESCPに変換する。
                    if ((Operand[0] == "ESCAPE")  ||
                        (Operand[0] == "RESTART") ||
                        (Operand[0] == "QUITMAC") ||
                        (Operand[0] == "DNCARE")  ||
                        (Operand[0] == "PWROFF")    )
                    {
                        // The test looks at Operand[0]'s text, not at how it was resolved above,
                        // and applies only when operand 2 is neither a variable nor a field.
                        Cmd.Symbol[3] = "S";
                        Cmd.Symbol[4] = "006";
                    }
                    else
                    {
                        switch (Operand[1])
                        {
                            // * -> 000
                            case "*":
                                Cmd.Symbol[3] = "S";
                                Cmd.Symbol[4] = "000";
                                break;

                            // DATE -> 001
                            case "DATE":
                                Cmd.Symbol[3] = "S";
                                Cmd.Symbol[4] = "001";
                                break;

                            // DATES -> 002
                            case "DATES":
                                Cmd.Symbol[3] = "S";
                                Cmd.Symbol[4] = "002";
                                break;

                            // TIME  -> 003
                            case "TIME":
                                Cmd.Symbol[3] = "S";
                                Cmd.Symbol[4] = "003";
                                break;

                            // TIMES -> 004
                            case "TIMES":
                                Cmd.Symbol[3] = "S";
                                Cmd.Symbol[4] = "004";
                                break;

                            // ESCP  -> 006
                            case "ESCP":
                                Cmd.Symbol[3] = "S";
                                Cmd.Symbol[4] = "006";
                                break;

                            // それ以外は
                            default:
                                // Unrecognised destination text maps to S000 like *, instead of
                                // being registered as a constant as operand 1 would be.
                                Cmd.Symbol[3] = "S";
                                Cmd.Symbol[4] = "000";
                                break;
                        }
                    }
                }
                else
                {
                    Cmd.Symbol[3] = "F";
                    Cmd.Symbol[4] = idx2.ToString("000");
                }
            }
            else
            {
                Cmd.Symbol[3] = "V";
                Cmd.Symbol[4] = idx1.ToString("000");
            }
        }
        #endregion

        // MSG:命令のシンボルファイルを準備する
        #region MakeSymbol_MSG
        private void MakeSymbol_MSG(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用
            int idx2 = -1;  // Operand2 用

            // Symbol 0
            Cmd.Symbol[0] = "013";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // MSG uses opcode 013. Operand 1 is a mode-0 variable, one of the keywords *, RECORDP,
            // *BARTYPE, DEVICEID, or else a constant.
            idx1 = IsVariable(Operand[0], 0, ProcTask);
            if (idx1 == -1)
            {
                switch (Operand[0])
                {
                    // * -> 000
                    case "*":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "000";
                        break;

                    // RECORDP -> 005
                    case "RECORDP":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "005";
                        break;

                    // *BARTYPE -> 007
                    case "*BARTYPE":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "007";
                        break;

                    // DEVICEID -> 008
                    case "DEVICEID":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "008";
                        break;


                    // それ以外は定数
                    default:
                        idx2 = GetConstantIndex(Operand[0], ref constant);
                        Cmd.Symbol[1] = "C";
                        Cmd.Symbol[2] = idx2.ToString("000");
                        break;
                }
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx1.ToString("000");
            }

            // Symbol 3 & 4
            idx1 = IsVariable(Operand[1], 2, ProcTask);
            if (idx1 == -1)
            {
                // Operand 2 that is not a variable is written directly when CanBeDirect accepts
                // it, so integer text in 0..127 never enters the constant list.
                if (CanBeDirect(Operand[1]))
                {
                    Cmd.Symbol[3] = "D";
                    // Parsing and reformatting normalises the text, e.g. "7" and "007" both give
                    // D007.
                    Cmd.Symbol[4] = int.Parse(Operand[1]).ToString("000");
                }
                else
                {
                    // Values CanBeDirect rejects, such as "200" or non-integer text, are stored as
                    // constants.
                    idx2 = GetConstantIndex(Operand[1], ref constant);
                    Cmd.Symbol[3] = "C";
                    Cmd.Symbol[4] = idx2.ToString("000");
                }
            }
            else
            {
                Cmd.Symbol[3] = "V";
                Cmd.Symbol[4] = idx1.ToString("000");
            }
        }
        #endregion

        // MUL:命令のシンボルファイルを準備する
        #region MakeSymbol_MUL
        private void MakeSymbol_MUL(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用
            int idx2 = 0;   // Operand2 用

            // Symbol 0
            Cmd.Symbol[0] = "011";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // MUL uses opcode 011 and resolves operand 1 like DIV.
            idx1 = IsVariable(Operand[0], 2, ProcTask);
            if (idx1 == -1)
            {
                idx2 = GetConstantIndex(Operand[0], ref constant);
                Cmd.Symbol[1] = "C";
                Cmd.Symbol[2] = idx2.ToString("000");
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx1.ToString("000");
            }

            // Symbol 3 & 4
            idx1 = IsVariable(Operand[1], 2, ProcTask);
            // Operand[1]は@レジスタなので、Symbol=0にしておく
            if (idx1 < 0) { idx1 = 0; }
            // Unlike DIV, a failed operand-2 lookup has been turned into index 0, so this slot
            // never holds a negative number.
            Cmd.Symbol[3] = "V";
            Cmd.Symbol[4] = idx1.ToString("000");
        }
        #endregion

        // NRC:命令のシンボルファイルを準備する
        #region MakeSymbol_NRC
        private void MakeSymbol_NRC(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            // Symbol 0
            Cmd.Symbol[0] = (Cmd.CmdType == "M") ? "020" : "005";

            // Symbol 1-4
            Cmd.Symbol[1] = "X";
            // NRC takes its opcode from the command type: "M" gives 020 and any other type gives
            // 005, the same code JMP writes. Both operand slots are X with blanks.
            Cmd.Symbol[2] = "   ";
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";
        }
        #endregion

        // PUT:命令のシンボルファイルを準備する
        #region MakeSymbol_PUT
        private void MakeSymbol_PUT(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            // PUT uses opcode 028. The first operand is resolved field, then variable, then
            // constant; the second is a mode-0 variable or a constant.
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用
            int idx2 = -1;  // Operand2 用

            // Symbol 0
            Cmd.Symbol[0] = "028";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // フィールド名称の場合
            idx1 = IsField(Operand[0], ProcTask);
            // Fields win over variables here, as in GET.
            if (idx1 == -1)
            {
                idx1 = IsVariable(Operand[0], 2, ProcTask);
                if (idx1 != -1)
                {
                    Cmd.Symbol[1] = "V";
                    Cmd.Symbol[2] = idx1.ToString("000");
                }
                else
                {
                    idx2 = GetConstantIndex(Operand[0], ref constant);
                    Cmd.Symbol[1] = "C";
                    Cmd.Symbol[2] = idx2.ToString("000");
                }
            }
            else
            {
                Cmd.Symbol[1] = "F";
                Cmd.Symbol[2] = idx1.ToString("000");
            }

            // Symbol 3 & 4
            idx1 = IsVariable(Operand[1], 0, ProcTask);
            if (idx1 == -1)
            {
                // 数字以外の場合はダブルクォートで囲む
                if (!IsNumeric(Operand[1]))
                {
                    // Non-numeric text gets a double quote added at whichever end lacks one, e.g.
                    // ABC is stored as "ABC" in quotes and a text with only a leading quote gets a
                    // closing one; numeric text is stored unquoted.
                    if (Operand[1].Substring(0, 1) != @"""")
                    {
                        Operand[1] = @"""" + Operand[1];
                    }

                    if (Operand[1].Substring(Operand[1].Length - 1, 1) != @"""")
                    {
                        Operand[1] = Operand[1] + @"""";
                    }
                }

                // The possibly quoted text is what GetConstantIndex receives, so the constant list
                // holds it with its quotes.
                idx2 = GetConstantIndex(Operand[1], ref constant);
                Cmd.Symbol[3] = "C";
                Cmd.Symbol[4] = idx2.ToString("000");
            }
            else
            {
                Cmd.Symbol[3] = "V";
                Cmd.Symbol[4] = idx1.ToString("000");
            }
        }
        #endregion

        // RCV:命令のシンボルファイルを準備する
        #region MakeSymbol_RCV
        private void MakeSymbol_RCV(ref _TslCommand Cmd,
                                    ref List<string> constant,
                                    _ProcTask ProcTask)
        {
            // RCV uses opcode 022. Operand 1 always becomes a constant, and operand 2 is * or a
            // variable slot.
            string[] Operand = new string[2];
            int idx1 = -1;  // Operand1 用

            // Symbol 0
            Cmd.Symbol[0] = "022";

            // Symbol 1 & 2
            Operand[0] = Cmd.Operand[0].Trim();
            Operand[1] = Cmd.Operand[1].Trim();

            // VolTime must be a digit.
            Operand[0] = IsNumeric(Operand[0]) ? Operand[0] : "0";

            // Non-numeric input has already been replaced by "0", so the constant registered is
            // either the numeric text or "0".
            idx1 = GetConstantIndex(Operand[0], ref constant);
            Cmd.Symbol[1] = "C";
            Cmd.Symbol[2] = idx1.ToString("000");

            // Symbol 3 & 4
            if (Operand[1].Trim() == "*")
            {
                Cmd.Symbol[3] = "S";
                Cmd.Symbol[4] = "000";
            }
            else
            {
                // The receive target is looked up with mode 1 and defaults to index 0, so the slot
                // is always V with a non-negative index.
                idx1 = IsVariable(Operand[1], 1, ProcTask);
                // Operand[1]は@レジスタなので、Symbol=0にしておく
                if (idx1 < 0) { idx1 = 0; }
                Cmd.Symbol[3] = "V";
                Cmd.Symbol[4] = idx1.ToString("000");
            }

        }
        #endregion
    }
}
