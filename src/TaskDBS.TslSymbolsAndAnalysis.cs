/*
 * Converts the operands of task commands into five-slot symbol records, and checks command
 * operands against a task's declared variables, data-structure fields and macro labels. Each
 * MakeSymbol_ method writes a three-digit command code into Symbol[0], then a kind letter and a
 * three-digit index for each operand into Symbol[1]/[2] and Symbol[3]/[4]. Operand text goes
 * through variable, table, field or constant-list lookups to get those indexes. Each Analysis_
 * method returns an empty string when the operands are acceptable and an error message otherwise.
 * Several Analysis_ methods also rewrite the Operand array in place, by quoting literal text or
 * clearing an unused second operand, so callers see the normalized operands.
 */
using System;
using System.Collections.Generic;
namespace WinTaskGen_Advenced_v5._4
{
    public partial class TaskDBS
    {

        /// <summary>
        /// Operand1 becomes "V" plus its variable index when IsVariable(…, 2, …) finds it;
        /// otherwise the trimmed text goes to GetConstantIndex unchanged and becomes "C" plus that
        /// index. Operand2 always becomes "V"; an unknown name falls back to index 0, so it is
        /// written as "V" / "000" and gives no error here.
        /// </summary>
        private void MakeSymbol_RHT(ref TaskDBS._TslCommand Cmd, ref System.Collections.Generic.List<string> constant, TaskDBS._ProcTask ProcTask)
        {
            string[] localOPERAND = new string[2];
            int idx = -1;
            int constantIdx = 0;

            // Symbol[0] holds the command code, and slots 1–4 hold the operand kind letters and
            // indexes. Every MakeSymbol_ method fills all five slots on every path.
            Cmd.Symbol[0] = "026";
            localOPERAND[0] = Cmd.Operand[0].Trim();
            localOPERAND[1] = Cmd.Operand[1].Trim();
            //Operand1
            idx = IsVariable(localOPERAND[0], 2, ProcTask);
            if (idx == -1)
            {
                constantIdx = GetConstantIndex(localOPERAND[0], ref constant);//Data is a constant of the working process
                Cmd.Symbol[1] = "C";
                // The "000" format pads to at least three digits, so index 7 becomes "007" and
                // 1234 stays "1234".
                Cmd.Symbol[2] = constantIdx.ToString("000");
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx.ToString("000");
            }
            //Operand2
            idx = IsVariable(localOPERAND[1], 1, ProcTask);
            // IsVariable signals a miss with a negative index. Clamping it keeps the slot at "000"
            // instead of letting the format produce "-001".
            if (idx < 0)
            {
                idx = 0;
            }
            Cmd.Symbol[3] = "V";
            Cmd.Symbol[4] = idx.ToString("000");
        }

        /// <summary>
        /// Operand2 is not looked at, so slots 3 and 4 are fixed to "X" and three spaces before
        /// Operand1 is examined.
        /// </summary>
        private void MakeSymbol_SEK(ref TaskDBS._TslCommand Cmd, ref System.Collections.Generic.List<string> constant, TaskDBS._ProcTask ProcTask)
        {
            string[] localOPERAND = new string[2];
            int idx = -1;
            int constantIdx = 0;
            Cmd.Symbol[0] = "024";
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";
            localOPERAND[0] = Cmd.Operand[0].Trim();
            localOPERAND[1] = Cmd.Operand[1].Trim();
            //Operand1
            if (localOPERAND[0] == "RECORDL")
            {
                Cmd.Symbol[1] = "X";
                Cmd.Symbol[2] = "   ";
            }
            else
            {
                idx = IsVariable(localOPERAND[0], 2, ProcTask);
                if (idx == -1)
                {
                    constantIdx = GetConstantIndex(localOPERAND[0], ref constant);//Data is a constant of the working process
                    Cmd.Symbol[1] = "C";
                    Cmd.Symbol[2] = constantIdx.ToString("000");
                }
                else
                {
                    Cmd.Symbol[1] = "V";
                    Cmd.Symbol[2] = idx.ToString("000");
                }
            }
        }


        /// <summary>
        /// Operand1 is looked up with IsTable and written with the letter "D". A name that is not
        /// found gives index 0, and Operand2 is ignored.
        /// </summary>
        private void MakeSymbol_SEL(ref TaskDBS._TslCommand Cmd, ref System.Collections.Generic.List<string> constant, TaskDBS._ProcTask ProcTask)
        {
            string[] localOPERAND = new string[2];
            int idx = -1;
            Cmd.Symbol[0] = "017";
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";
            localOPERAND[0] = Cmd.Operand[0].Trim();
            localOPERAND[1] = Cmd.Operand[1].Trim();
            //Operand1
            idx = IsTable(localOPERAND[0], ProcTask);
            if (idx < 0)
            {
                idx = 0;
            }
            Cmd.Symbol[1] = "D";
            Cmd.Symbol[2] = idx.ToString("000");
        }

        /// <summary>
        /// Operand1 "*" is written as "S" / "000". A variable name is written as "V" plus its
        /// index. Any other text is registered as a quoted constant. Operand2 becomes a "D" slot
        /// whose value is limited to 1–4, with 1 as the fallback.
        /// </summary>
        private void MakeSymbol_SND(ref TaskDBS._TslCommand Cmd, ref System.Collections.Generic.List<string> constant, TaskDBS._ProcTask ProcTask)
        {
            string[] localOPERAND = new string[2];
            int idx = -1;
            int constantIdx=-1;
            Cmd.Symbol[0] = "023";
            localOPERAND[0] = Cmd.Operand[0].Trim();
            localOPERAND[1] = Cmd.Operand[1].Trim();
            //Operand1
            if (localOPERAND[0].Trim() == "*")
            {
                Cmd.Symbol[1] = "S";
                Cmd.Symbol[2] = "000";
            }
            else
            {
                idx = IsVariable(localOPERAND[0], 1, ProcTask);
                // Unlike RHT, this lookup passes 1 to IsVariable, and the constant is wrapped in
                // double quotes before GetConstantIndex. The quoted form, for example abc becoming
                // "abc" with quotes, is the text that lookup compares against, so it does not
                // match the same text stored without quotes.
                if (idx == -1)
                {
                    //Data is a constant of the working process
                    if (localOPERAND[0].Substring(0, 1) != "\"") localOPERAND[0] = "\"" + localOPERAND[0];
                    if (localOPERAND[0].Substring(localOPERAND[0].Length - 1, 1) != "\"") localOPERAND[0] = localOPERAND[0] + "\"";
                    constantIdx = GetConstantIndex(localOPERAND[0], ref constant);
                    Cmd.Symbol[1] = "C";
                    Cmd.Symbol[2] = constantIdx.ToString("000");
                }
                else
                {
                    Cmd.Symbol[1] = "V";
                    Cmd.Symbol[2] = idx.ToString("000");
                }
            }
            //Operand2
            if (IsNumeric(localOPERAND[1]) && int.Parse(localOPERAND[1]) >= 1 && int.Parse(localOPERAND[1]) <= 4)
            {
                Cmd.Symbol[3] = "D";
                Cmd.Symbol[4] = int.Parse(localOPERAND[1]).ToString("000");
            }
            else
            {
                Cmd.Symbol[3] = "D";
                Cmd.Symbol[4] = "001";
            }
        }

        /// <summary>
        /// Operand1 is handled as in RHT, with an unquoted constant. Operand2 is handled as in
        /// SND's first operand: "*", a variable, or a constant wrapped in quotes.
        /// </summary>
        private void MakeSymbol_SRH(ref TaskDBS._TslCommand Cmd, ref System.Collections.Generic.List<string> constant, TaskDBS._ProcTask ProcTask)
	 {
		string[] localOPERAND = new string[2];
		int idx = -1;
		int constantIdx =-1;
		Cmd.Symbol[0] = "019";
		localOPERAND[0] = Cmd.Operand[0].Trim();
		localOPERAND[1] = Cmd.Operand[1].Trim();
		//Operand1
		idx = IsVariable(localOPERAND[0],2,ProcTask);
		if (idx == -1)
		  {
		   constantIdx = GetConstantIndex(localOPERAND[0], ref constant);//Data is a constant of the working process
		    Cmd.Symbol[1] = "C";
            Cmd.Symbol[2] = constantIdx.ToString("000");
		  }
		 else
		   {
            Cmd.Symbol[1] = "V";
            Cmd.Symbol[2] = idx.ToString("000");
		  }
		//Operand2
		if ( localOPERAND[1].Trim() == "*" )
		  {
            Cmd.Symbol[3] = "S";
            Cmd.Symbol[4] = "000";
		    return;
		  }
		idx = IsVariable(localOPERAND[1],1,ProcTask);
		if (idx == -1)
		  {	
		    //Data is a constant of the working process
		    if (localOPERAND[1].Substring(0,1) != "\"" ) localOPERAND[1] = "\"" + localOPERAND[1];
			if (localOPERAND[1].Substring(localOPERAND[1].Length - 1,1) != "\"" ) localOPERAND[1] = localOPERAND[1]+ "\"";
            constantIdx = GetConstantIndex(localOPERAND[1], ref constant);
		    Cmd.Symbol[3] = "C";
            Cmd.Symbol[4] = constantIdx.ToString("000");
		  }
		 else
		   {
            Cmd.Symbol[3] = "V";
            Cmd.Symbol[4] = idx.ToString("000");
		  }
	 }

        /// <summary>
        /// Follows the same operand pattern as SRH but has no "*" shortcut. Operand1 constants are
        /// stored as plain text and Operand2 constants are stored with quotes.
        /// </summary>
        private void MakeSymbol_STR(ref TaskDBS._TslCommand Cmd, ref System.Collections.Generic.List<string> constant, TaskDBS._ProcTask ProcTask)
        {
            string[] localOPERAND = new string[2];
            int idx = -1;
            int constantIdx=-1;
            Cmd.Symbol[0] = "015";
            localOPERAND[0] = Cmd.Operand[0].Trim();
            localOPERAND[1] = Cmd.Operand[1].Trim();
            //Operand1
            idx = IsVariable(localOPERAND[0], 2, ProcTask);
            if (idx == -1)
            {
                constantIdx = GetConstantIndex(localOPERAND[0], ref constant);//Data is a constant of the working process
                Cmd.Symbol[1] = "C";
                Cmd.Symbol[2] = constantIdx.ToString("000");
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx.ToString("000");
            }
            //Operand2
            idx = IsVariable(localOPERAND[1], 1, ProcTask);
            if (idx == -1)
            {
                //Data is a constant of the working process
                if (localOPERAND[1].Substring(0, 1) != "\"") localOPERAND[1] = "\"" + localOPERAND[1];
                if (localOPERAND[1].Substring(localOPERAND[1].Length - 1, 1) != "\"") localOPERAND[1] = localOPERAND[1] + "\"";
                constantIdx = GetConstantIndex(localOPERAND[1], ref constant);
                Cmd.Symbol[3] = "C";
                Cmd.Symbol[4] = constantIdx.ToString("000");
            }
            else
            {
                Cmd.Symbol[3] = "V";
                Cmd.Symbol[4] = idx.ToString("000");
            }
        }

        /// <summary>
        /// Operand1 is a variable or an unquoted constant. Operand2 must resolve as a variable,
        /// looked up with 2 rather than RHT's 1; a miss is written as "V" / "000".
        /// </summary>
        private void MakeSymbol_SUB(ref TaskDBS._TslCommand Cmd, ref System.Collections.Generic.List<string> constant, TaskDBS._ProcTask ProcTask)
        {
            string[] localOPERAND = new string[2];
            int idx = -1;
            int constantIdx=0;
            Cmd.Symbol[0] = "021";
            localOPERAND[0] = Cmd.Operand[0].Trim();
            localOPERAND[1] = Cmd.Operand[1].Trim();
            //Operand1
            idx = IsVariable(localOPERAND[0], 2, ProcTask);
            if (idx == -1)
            {
                constantIdx = GetConstantIndex(localOPERAND[0], ref constant);//Data is a constant of the working process
                Cmd.Symbol[1] = "C";
                Cmd.Symbol[2] = constantIdx.ToString("000");
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx.ToString("000");
            }
            //Operand2
            idx = IsVariable(localOPERAND[1], 2,ProcTask);
            if (idx < 0)
            {
                idx = 0;
            }
            Cmd.Symbol[3] = "V";
            Cmd.Symbol[4] = idx.ToString("000");
        }

        /// <summary>
        /// This is the reverse of SND: a constant Operand1 has its surrounding quotes removed
        /// before lookup. The quotes are removed independently, so "12" with quotes becomes 12, and
        /// a lone leading quote is also dropped.
        /// </summary>
        private void MakeSymbol_VAL(ref TaskDBS._TslCommand Cmd, ref System.Collections.Generic.List<string> constant, TaskDBS._ProcTask ProcTask)
        {
            string[] localOPERAND = new string[2];
            int idx = -1;
            int constantIdx=-1;
            Cmd.Symbol[0] = "025";
            localOPERAND[0] = Cmd.Operand[0].Trim();
            localOPERAND[1] = Cmd.Operand[1].Trim();
            //Operand1
            idx = IsVariable(localOPERAND[0], 1, ProcTask);
            if (idx == -1)
            {
                //Data is a constant of the working process
                if (localOPERAND[0].Substring(0, 1) == "\"") localOPERAND[0] = localOPERAND[0].Substring(1, localOPERAND[0].Length - 1);
                if (localOPERAND[0].Substring(localOPERAND[0].Length - 1, 1) == "\"") localOPERAND[0] = localOPERAND[0].Substring(0, localOPERAND[0].Length - 1);
                constantIdx = GetConstantIndex(localOPERAND[0], ref constant);
                Cmd.Symbol[1] = "C";
                Cmd.Symbol[2] = constantIdx.ToString("000");
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = idx.ToString("000");
            }
            //Operand2
            idx = IsVariable(localOPERAND[1], 2, ProcTask);
            if (idx < 0)
            {
                idx = 0;
            }
            Cmd.Symbol[3] = "V";
            Cmd.Symbol[4] = idx.ToString("000");
        }

        /// <summary>
        /// MAC, LST and LOP take no operands: each writes its own fixed code and leaves both
        /// operand slots as "X" with three spaces. The constant list and ProcTask are not used.
        /// </summary>
        private void MakeSymbol_MAC(ref TaskDBS._TslCommand Cmd, ref System.Collections.Generic.List<string> constant, TaskDBS._ProcTask ProcTask)
        {

            Cmd.Symbol[0] = "000";
            Cmd.Symbol[1] = "X";
            Cmd.Symbol[2] = "   ";
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";
        }

        private void MakeSymbol_LST(ref TaskDBS._TslCommand Cmd, ref System.Collections.Generic.List<string> constant, TaskDBS._ProcTask ProcTask)
        {
            Cmd.Symbol[0] = "001";
            Cmd.Symbol[1] = "X";
            Cmd.Symbol[2] = "   ";
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";
        }

        private void MakeSymbol_LOP(ref TaskDBS._TslCommand Cmd, ref System.Collections.Generic.List<string> constant, TaskDBS._ProcTask ProcTask)
        {
            Cmd.Symbol[0] = "002";
            Cmd.Symbol[1] = "X";
            Cmd.Symbol[2] = "   ";
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";
        }

        /// <summary>
        /// Operand1 is resolved as a field with IsField called name-first, which returns an index.
        /// That index is written after "F" with no clamping, so a negative result is formatted as
        /// it is.
        /// </summary>
        private void MakeSymbol_IPF(ref TaskDBS._TslCommand Cmd, ref System.Collections.Generic.List<string> constant, TaskDBS._ProcTask ProcTask)
	{
		string[] localOPERAND = new string[2];
		int idx = -1;		
		Cmd.Symbol[0] ="003";
        Cmd.Symbol[3] = "X";
        Cmd.Symbol[4] = "   ";		
		localOPERAND[0] = Cmd.Operand[0].Trim();
		localOPERAND[1] = Cmd.Operand[1].Trim();
		//Operand1
		idx = IsField(localOPERAND[0],ProcTask);
		Cmd.Symbol[1] = "F";
        Cmd.Symbol[2] = idx.ToString("000");
	}

        /// <summary>
        /// Same as IPF with a different command code. Only Operand[0] is read, so a command whose
        /// Operand[1] is unset does not reach a Trim call here.
        /// </summary>
        private void MakeSymbol_SBF(ref TaskDBS._TslCommand Cmd, ref System.Collections.Generic.List<string> constant, TaskDBS._ProcTask ProcTask)
	{
		string[] localOPERAND = new string[2];
		int idx = -1;		
		Cmd.Symbol[0] ="004";
        Cmd.Symbol[3] = "X";
        Cmd.Symbol[4] = "   ";	
		localOPERAND[0] = Cmd.Operand[0].Trim();
		//Operand1
		idx = IsField(localOPERAND[0],ProcTask);
		Cmd.Symbol[1] = "F";
        Cmd.Symbol[2] = idx.ToString("000");
    }

        /// <summary>
        /// The variables are scanned in order and the first name that matches exactly,
        /// case-sensitively, is used. Its VarType is returned as text. Callers compare the result
        /// with "String" and "Numeric", and treat the empty string as "not a variable".
        /// </summary>
        private string GetVariableType(_ProcTask ProcTask, string VarName)
        {
            string vt = "";
            for (int i = 0; i < ProcTask.Variable.Count; i++)
            {
                if (ProcTask.Variable[i].VarName == VarName)
                {
                    return ProcTask.Variable[i].VarType.ToString();
                }

            }
            return vt;
        }

        /// <summary>
        /// Searches every field of every data structure for an exact name match. It reports only
        /// whether a match exists, unlike the name-first IsField overload used by IPF and SBF,
        /// which yields an index.
        /// </summary>
        private bool IsField(_ProcTask ProcTask, string FieldName)
        {
            for (int i = 0; i < ProcTask.DataStruc.Count; i++)
            {
                for (int j = 0; j < ProcTask.DataStruc[i].Fields.Count; j++)
                {
                    if (ProcTask.DataStruc[i].Fields[j].FieldName == FieldName)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// A linear scan by exact structure name. It returns true on the first match, so duplicate
        /// structure names are not detected.
        /// </summary>
        private bool IsDatStruc(_ProcTask ProcTask, string StrucName)
        {
            for (int i = 0; i < ProcTask.DataStruc.Count; i++)
            {
                if (ProcTask.DataStruc[i].StrucName == StrucName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks are applied in order: neither operand blank, operands different, Operand1 a
        /// special name (accepted at once), and then rules chosen by Operand2's variable type.
        /// Operand2 must be a declared String or Numeric variable; otherwise the last return
        /// rejects it.
        /// </summary>
        private string Analysis_ADD(_ProcTask ProcTask, ref string[] Operand)
        {
            string vt = "";
            // The non-short-circuit | evaluates both comparisons, which gives the same result as
            // || here because both sides are plain string comparisons.
            if (Operand[0] == "" |
            Operand[1] == "")
            {
                return "The parameters of this command can not be blank !!";
            }
            if (Operand[0] == Operand[1])
            {
                return "Two operands can not be the same variable!!";
            }
            switch (Operand[0])
            {

                case "*":
                case "TIME":
                case "TIMES":
                case "DATE":
                case "DATES":
                    return "";
                default:
                    switch (GetVariableType(ProcTask, Operand[1]))
                    {

                        // With a String Operand2, Operand1 may be a String variable; a Numeric
                        // variable is rejected. Anything else is treated as literal text and
                        // quoted in place.
                        case "String":
                            vt = (GetVariableType(ProcTask, Operand[0]));
                            if ((vt == "String")) return "";
                            if ((vt == "Numeric"))
                            {
                                return "Different types of parameters specified !!";
                            }
                            if ((Operand[0].Substring(0, 1) != "\""))
                            {
                                Operand[0] = ("\"" + Operand[0]);
                            }
                            if ((Operand[0].Substring((Operand[0].Length - 1), 1) != "\""))
                            {
                                Operand[0] = (Operand[0] + "\"");
                            }
                            // The limit is checked after quoting, so the two quote characters
                            // count. A 16-character text becomes 18 and passes, while 17
                            // characters become 19 and fail.
                            if ((Operand[0].Length > 18))
                            {
                                return "The Operand1 string length must be less than 18 bytes !!";
                            }
                            return "";

                        case "Numeric":
                            // A Numeric Operand2 accepts a Numeric variable or any text that
                            // IsNumeric accepts. A String variable here is reported as a type
                            // mismatch.
                            if (GetVariableType(ProcTask, Operand[0]) != "Numeric" && !IsNumeric(Operand[0]))
                            {
                                return "Different types of parameters specified !!";
                            }
                            return "";
                    }
                    return "Operand2 must be a variable type !!";
            }
        }

        /// <summary>
        /// Each operand may be a Numeric variable, which is accepted without a range check, or a
        /// literal number that must fall within a fixed range. For example, 50 as Operand1 is
        /// rejected and 150 is accepted.
        /// </summary>
        private string Analysis_BEP(_ProcTask ProcTask, ref string[] Operand)
        {
            string vt = "";
            int value = 0;
            if (Operand[0] == "" ||
            Operand[1] == "")
            {
                return "The parameters of this command can not be blank !!";
            }
            vt = GetVariableType(ProcTask, Operand[0]);
            if (vt != "Numeric")
            {
                if (!IsNumeric(Operand[0]))
                {
                    return "Operand1 is not numeric !!";
                }
                // int.Parse is reached only after IsNumeric succeeds, so the range check works on
                // the parsed value.
                value = int.Parse(Operand[0]);
                if (value < 100 || value > 32767)
                {
                    return "The Operand1 value must be between 100(0.1s)to 32767(32.767s) !!";
                }
            }
            vt = GetVariableType(ProcTask, Operand[1]);
            if (vt != "Numeric")
            {
                if (!IsNumeric(Operand[1]))
                {
                    return "Operand2 is not numeric !!";
                }
                value = int.Parse(Operand[1]);
                // Operand2 literals are limited to 100–3000, a narrower upper bound than
                // Operand1's 32767.
                if (value < 100 || value > 3000)
                {
                    return "The Operand2 value must be between 100 to 3000(HZ) !!";
                }
            }
            return "";
        }

        /// <summary>
        /// Accepts only "*" or a declared Numeric variable. Numeric literals are rejected, and
        /// Operand2 is neither checked nor changed.
        /// </summary>
        private string Analysis_CDV(_ProcTask ProcTask, ref string[] Operand)
        {
            if (Operand[0] == "")
            {
                return "The operand1 of this command can not be blank !!";
            }
            if ((Operand[0] != "*")
                        && (GetVariableType(ProcTask, Operand[0]) != "Numeric"))
            {
                return "Operand1 must be a number variable type or \"*\" !!";
            }
            return "";
        }

        /// <summary>
        /// Accepts "*" or a declared String variable. Literal text is rejected rather than quoted.
        /// </summary>
        private string Analysis_CKD(_ProcTask ProcTask, ref string[] Operand)
        {
            if (Operand[0] == "")
            {
                return "The operand1 of this command can not be blank !!";
            }
            if ((Operand[0] != "*")
           && (GetVariableType(ProcTask, Operand[0]) != "String"))
            {

                return "Operand1 must be a string variable type or \"*\" !!";
            }
            return "";
        }

        /// <summary>
        /// Uses the same rule as CKD: "*" or a String variable only.
        /// </summary>
        private string Analysis_CKT(_ProcTask ProcTask, ref string[] Operand)
        {
            if (Operand[0] == "")
            {
                return "The operand1 of this command can not be blank !!";
            }
            if ((Operand[0] != "*")
           && (GetVariableType(ProcTask, Operand[0]) != "String"))
            {

                return "Operand1 must be a string variable type or \"*\" !!";
            }
            return "";
        }

        /// <summary>
        /// Operand1 must be a literal number from 1 to 6; unlike DLY or BEP, variables are not
        /// accepted here.
        /// </summary>
        private string Analysis_CLL(_ProcTask ProcTask, ref string[] Operand)
        {
            int value = 0;
            if (Operand[0] == "")
            {
                return "The operand1 of this command can not be blank !!";
            }
            if (!IsNumeric(Operand[0]))
            {
                return "Operand1 is not numeric !!";
            }
            value = int.Parse(Operand[0]);
            if (value < 1 || value > 6)
            {
                return "The Operand1 value must be between 1 to 6(Line) !!";
            }
            return "";
        }

        /// <summary>
        /// Special names in Operand1 are accepted at once. After that the rules depend on whether
        /// Operand1 is a String variable, a Numeric variable, or neither. In the last case
        /// Operand2's type decides how Operand1 is treated, and when neither operand is a variable,
        /// any non-numeric pair is quoted.
        /// </summary>
        private string Analysis_CMP(_ProcTask ProcTask, ref string[] Operand)
        {
            string vt = "";
            if (Operand[0] == "" ||
            Operand[1] == "")
            {
                return "The parameters of this command can not be blank !!";
            }
            if (Operand[0] == Operand[1])
            {
                return "[Operand1] and [Operand2] is the same variable name !!";
            }
            // This list is longer than ADD's, adding *BARTYPE and DEVICEID, and is checked before
            // any variable lookup.
            switch (Operand[0])
            {
                case "*":
                case "TIME":
                case "TIMES":
                case "DATE":
                case "DATES":
                case "*BARTYPE":
                case "DEVICEID":
                    return "";
            }
            switch (GetVariableType(ProcTask, Operand[0]))
            {
                case "String":
                    vt = (GetVariableType(ProcTask, Operand[1]));
                    if ((vt == "String")) return "";
                    if ((vt == "Numeric"))
                    {
                        return "Different types of parameters specified !!";
                    }
                    if ((Operand[1].Substring(0, 1) != "\""))
                    {
                        Operand[1] = ("\"" + Operand[1]);
                    }
                    if ((Operand[1].Substring((Operand[1].Length - 1), 1) != "\""))
                    {
                        Operand[1] = (Operand[1] + "\"");
                    }
                    // Here the length is measured after Trim, unlike the other checks in this
                    // file. Since the operand was just quoted on both ends, the Trim has no effect
                    // on the result.
                    if ((Operand[1].Trim().Length > 18))
                    {
                        return "The Operand2 string length must be less than 18 bytes !!";
                    }
                    return "";

                case "Numeric":
                    if (GetVariableType(ProcTask, Operand[1]) != "Numeric" && !IsNumeric(Operand[1]))
                    {
                        return "Different types of parameters specified !!";
                    }
                    return "";
            }
            // This point is reached only when Operand1 is not a declared variable, so Operand1 is
            // a literal whose form follows Operand2's type.
            vt = GetVariableType(ProcTask, Operand[1]);
            if (vt == "Numeric")
            {
                // A Numeric Operand2 requires Operand1 to be a literal number. Nothing is quoted
                // on this path.
                if (!IsNumeric(Operand[0]))
                {
                    return "Different types of parameters specified !!";
                }
            }
            else if (vt == "String")
            {
                if ((Operand[0].Substring(0, 1) != "\""))
                {
                    Operand[0] = ("\"" + Operand[0]);
                }
                if ((Operand[0].Substring((Operand[0].Length - 1), 1) != "\""))
                {
                    Operand[0] = (Operand[0] + "\"");
                }
                if ((Operand[0].Length > 18))
                {
                    return "The Operand1 string length must be less than 19 bytes !!";
                }
            }
            else if (!IsNumeric(Operand[0]) || !IsNumeric(Operand[1]))
            {
                if ((Operand[0].Substring(0, 1) != "\""))
                {
                    Operand[0] = ("\"" + Operand[0]);
                }
                if ((Operand[0].Substring((Operand[0].Length - 1), 1) != "\""))
                {
                    Operand[0] = (Operand[0] + "\"");
                }
                if ((Operand[1].Substring(0, 1) != "\""))
                {
                    Operand[1] = ("\"" + Operand[1]);
                }
                if ((Operand[1].Substring((Operand[1].Length - 1), 1) != "\""))
                {
                    Operand[1] = (Operand[1] + "\"");
                }
            }
            return "";
        }

        /// <summary>
        /// Operand2 must be a declared Numeric variable. Operand1 may be a Numeric variable or a
        /// numeric literal. A String variable as Operand1 is rejected because it is neither.
        /// </summary>
        private string Analysis_DIV(_ProcTask ProcTask, ref string[] Operand)
        {
            if (Operand[0] == ""
                        || Operand[1] == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (Operand[0] == Operand[1])
            {
                return "[Operand1] and [Operand2] is the same variable name !!";
            }
            if (GetVariableType(ProcTask, Operand[1]) != "Numeric")
            {
                return "Operand2 must be a value variable type !!";
            }
            if (GetVariableType(ProcTask, Operand[0]) != "Numeric" && !IsNumeric(Operand[0]))
            {
                return "Operand1 is not numeric !!";
            }
            return "";
        }

        private string Analysis_DLY(_ProcTask ProcTask, ref string[] Operand)
        {
            int value = 0;
            // Operand[1] is cleared before the blank check, so it is emptied even when this method
            // returns an error.
            Operand[1] = "";
            if (Operand[0] == "")
            {
                return "The operand1 of this command can not be blank !!";
            }
            if (GetVariableType(ProcTask, Operand[0]) != "Numeric")
            {
                if (!IsNumeric(Operand[0]))
                {
                    return "Operand1 is not numeric !!";
                }
                value = int.Parse(Operand[0]);
                // A literal delay may be 0–32767. A Numeric variable is accepted without a range
                // check.
                if (value < 0 || value > 32767)
                {
                    return "The Operand1 value must be between 0 to 32767(32.767s) !!";
                }
            }
            return "";
        }

        /// <summary>
        /// Operand1 only has to be non-blank. Operand2 must be "*" or any declared variable,
        /// whatever its type.
        /// </summary>
        private string Analysis_GET(_ProcTask ProcTask, ref string[] Operand)
        {
            if (Operand[0] == ""
                        || Operand[1] == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (Operand[1] != "*" && GetVariableType(ProcTask, Operand[1]) == "")
            {
                return "Operand2 must be a variable type !!";
            }
            return "";
        }

        private string Analysis_GTO(_ProcTask ProcTask, ref string[] Operand)
        {
            // GTO uses only one operand, so Operand2 is cleared in place first, as in DLY, INP and
            // INX.
            Operand[1] = "";
            if (Operand[0] == "")
            {
                return "The parameter of this command can not be blank !!";
            }

            // All three tests must fail for an error: Operand1 is accepted if it is RECORDL, a
            // Numeric variable, or a numeric literal.
            if ((Operand[0] != "RECORDL")
                       && (GetVariableType(ProcTask, Operand[0]) != "Numeric")
                        && !IsNumeric(Operand[0]))
            {
                return "Operand1 is not numeric or value variable type or [RECORDL] !!";
            }
            return "";
        }

        /// <summary>
        /// Operand1 may be "*", any declared variable, or a field name found in any data structure
        /// of the task.
        /// </summary>
        private string Analysis_INP(_ProcTask ProcTask, ref string[] Operand)
        {
            Operand[1] = "";
            if (Operand[0] == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if ((Operand[0] != "*")
                    && (GetVariableType(ProcTask, Operand[0]) == "")
            && !IsField(ProcTask, Operand[0]))
            {
                return "Operand1 is not variable type, field type or [*] !!";
            }
            return "";
        }

        /// <summary>
        /// Same as INP except that field names are not accepted: only "*" or a declared variable
        /// pass.
        /// </summary>
        private string Analysis_INX(_ProcTask ProcTask, ref string[] Operand)
        {
            Operand[1] = "";
            if (Operand[0] == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if ((Operand[0] != "*")
                && (GetVariableType(ProcTask, Operand[0]) == ""))
            {

                return "Operand1 is not variable type or [*] !!";
            }
            return "";
        }

        /// <summary>
        /// Operand1 must be one of the five condition keywords. Operand2 must be either a label
        /// defined by an LBL command in the same macro, or a step number. idxMacro selects which
        /// macro's commands are searched.
        /// </summary>
        private string Analysis_JMP(_ProcTask ProcTask, ref string[] Operand, int idxMacro)
        {
            bool e = false;
            int i = 0;
            if (Operand[0] == "" ||
            Operand[1] == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            switch (Operand[0])
            {
                case "EQ":
                case "NE":
                case "GT":
                case "LT":
                case "UC":
                    if (!IsNumeric(Operand[1]))
                    {
                        e = false;
                        // The search stops at the first LBL whose Operand1 equals Operand2
                        // exactly. Only the label's existence matters here, not its position.
                        for (i = 0; i < ProcTask.Macro[idxMacro].MacroInfo.Count; i++)
                        {
                            if (ProcTask.Macro[idxMacro].MacroInfo[i].Command == _MacroCommand.LBL && ProcTask.Macro[idxMacro].MacroInfo[i].Operand1 == Operand[1])
                            {
                                e = true;
                                break;
                            }
                        }
                        if (!e)
                        {
                            return "Operand2 is not numeric or label!!";
                        }

                    }
                    else if (int.Parse(Operand[1]) - 1 > ProcTask.Macro[idxMacro].MacroInfo.Count)
                    {
                        return "Operand2 jump point setting error !!";
                    }

                    break;

                // Any other Operand1, including lowercase forms of the keywords, falls here,
                // because the switch compares strings exactly.
                default:
                    return "Operand1 must be a EQ, NE, GT, LT, or UC !!";
            }
            return "";
        }

        /// <summary>
        /// Clears the unused Operand2, then rejects a label name that another LBL command in the
        /// same macro already uses. idxCmd is the position of the command being checked.
        /// </summary>
        private string Analysis_LBL(_ProcTask ProcTask, ref string[] Operand, int idxMacro, int idxCmd)
        {

            Operand[1] = "";
            if (Operand[0] == "")
            {
                return "The operand1 of this command can not be blank !!";
            }
            if (ProcTask.Macro[idxMacro].MacroInfo.Count > 0)
            {
                for (int i = 0; i < ProcTask.Macro[idxMacro].MacroInfo.Count; i++)
                {
                    // Skipping idxCmd stops a label from being counted as its own duplicate when
                    // an existing LBL command is re-validated in place.
                    if (i != idxCmd)
                    {
                        if (ProcTask.Macro[idxMacro].MacroInfo[i].Command == _MacroCommand.LBL
                            && ProcTask.Macro[idxMacro].MacroInfo[i].Operand1 == Operand[0])
                        {
                            return "There are two identical labels [" + Operand[0] + "] !!";
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Operand2 must be a Numeric variable. Any Operand1 other than "*" or a String variable is
        /// treated as literal text: it is quoted and length-checked in place, and this includes
        /// names of Numeric variables.
        /// </summary>
        private string Analysis_LEN(_ProcTask ProcTask, ref string[] Operand)
        {
            if (Operand[0] == ""
                        || Operand[1] == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (GetVariableType(ProcTask, Operand[1]) != "Numeric")
            {
                return "Operand2 must be a value variable type !!";
            }
            if ((GetVariableType(ProcTask, Operand[0]) != "String")
                       && (Operand[0] != "*"))
            {
                if ((Operand[0].Substring(0, 1) != "\""))
                {
                    Operand[0] = ("\"" + Operand[0]);
                }
                if ((Operand[0].Substring((Operand[0].Length - 1), 1) != "\""))
                {
                    Operand[0] = (Operand[0] + "\"");
                }
                // Because the quotes are counted, the content can be at most 16 characters, even
                // though the message mentions 19 bytes.
                if ((Operand[0].Length > 18))
                {
                    return "The Operand1 string length must be less than 19 bytes !!";
                }
            }
            return "";
        }

        /// <summary>
        /// Operand2 must be a String variable or "*". Operand1 must be a Numeric variable or a
        /// numeric literal. Nothing is rewritten.
        /// </summary>
        private string Analysis_LFT(_ProcTask ProcTask, ref string[] Operand)
        {
            if (Operand[0] == ""
                        || Operand[1] == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if ((GetVariableType(ProcTask, Operand[1]) != "String")
                       && (Operand[1] != "*"))
            {
                return "Operand2 must be a string variable type !!";
            }
            if (GetVariableType(ProcTask, Operand[0]) != "Numeric" && !IsNumeric(Operand[0]))
            {
                return "Operand1 must be a value variable type or numeric !!";
            }
            return "";
        }

        /// <summary>
        /// Operand2 is checked first against system names, fields and variables. Operand1 is then
        /// classified: control keywords, which force Operand2 to "ESCP"; accepted system names;
        /// fields or variables; or a literal whose form follows Operand2's type.
        /// </summary>
        private string Analysis_MOV(_ProcTask ProcTask, ref string[] Operand)
        {
            string vt = "";
            if (Operand[0] == "" ||
            Operand[1] == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if (Operand[0] == Operand[1])
            {
                return "[Operand1] and [Operand2] is the same variable name !!";
            }
            // ESCP is accepted here as an Operand2 name. This matters because the keyword branch
            // below writes exactly that value.
            switch (Operand[1])
            {
                case "*":
                case "DATE":
                case "DATES":
                case "TIME":
                case "TIMES":
                case "ESCP":
                case "*BARTYPE":
                case "DEVICEID":
                    break;
                default:
                    if (!IsField(ProcTask, Operand[1]) && GetVariableType(ProcTask, Operand[1]) == "")
                    {
                        return "Operand2 must be a system variable, variable type or field !!";
                    }
                    break;
            }
            switch (Operand[0])
            {
                case "ESCAPE":
                case "RESTART":
                case "QUITMAC":
                case "DNCARE":
                case "PWROFF":
                    // This overwrite happens after Operand2 has already passed its check, so
                    // whatever Operand2 held is replaced for every one of these five keywords.
                    Operand[1] = "ESCP";
                    break;
                case "RECORDP":
                case "DATE":
                case "DATES":
                case "TIME":
                case "TIMES":
                    break;
                default:
                    // Operand1 is treated as a literal only when it is neither a field nor a
                    // variable. If Operand2 is a field or a system name, it has no variable type,
                    // and such a literal passes unchanged.
                    if (!IsField(ProcTask, Operand[0]) && GetVariableType(ProcTask, Operand[0]) == "")
                    {
                        vt = GetVariableType(ProcTask, Operand[1]);
                        if (vt == "String")
                        {
                            if ((Operand[0].Substring(0, 1) != "\""))
                            {
                                Operand[0] = ("\"" + Operand[0]);
                            }
                            if ((Operand[0].Substring((Operand[0].Length - 1), 1) != "\""))
                            {
                                Operand[0] = (Operand[0] + "\"");
                            }
                            if ((Operand[0].Length > 18))
                            {
                                return "The Operand1 string length must be less than 18 bytes !!";
                            }
                        }
                        else if (vt == "Numeric")
                        {
                            // A Numeric Operand2 requires a literal Operand1 that IsNumeric
                            // accepts. Non-numeric text is rejected here instead of being quoted.
                            if (!(IsNumeric(Operand[0])))
                            {
                                return "Operand2 is value variable type, Operand1 must be a nemuric !!";
                            }
                        }
                    }
                    break;
            }
            return "";
        }

        /// <summary>
        /// Operand2 must be a Numeric variable or a literal from 1 to 127. Operand1 is one of the
        /// listed system names, a variable, or text that is quoted in place.
        /// </summary>
        private string Analysis_MSG(_ProcTask ProcTask, ref string[] Operand)
        {
            if (Operand[0] == ""
                        || Operand[1] == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            if ((GetVariableType(ProcTask, Operand[1]) != "Numeric") && !IsNumeric(Operand[1]))
            {
                return "Operand2 must be a numeric or Value variable type !!";
            }
            // The range check applies only to literals. A Numeric variable in Operand2 is accepted
            // without any bounds check.
            if (IsNumeric(Operand[1]))
            {
                if (int.Parse(Operand[1]) < 1 || int.Parse(Operand[1]) > 127)
                {
                    return "The Operand2 value must be between 1 to 127 !!";
                }
            }
            switch (Operand[0])
            {
                case "*":
                case "RECORDP":
                case "*BARTYPE":
                case "DEVICEID":
                    break;

                default:
                    // Only a name with no variable type is quoted. A declared variable name keeps
                    // its form, but it still goes through the length check below.
                    if (GetVariableType(ProcTask, Operand[0]) == "")
                    {
                        if (Operand[0].Substring(0, 1) != "\"")
                        {
                            Operand[0] = ("\"" + Operand[0]);
                        }
                        if (Operand[0].Substring(Operand[0].Length - 1, 1) != "\"")
                        {
                            Operand[0] = (Operand[0] + "\"");
                        }
                    }
                    // This check runs for variables and quoted literals alike. For a literal, the
                    // quotes count, so abc with quotes added has length 5.
                    if (Operand[0].Length > 18)
                    {
                        return "The Operand1 string length must be less than 18 bytes !!";
                    }
                    break;
            }
            return "";
        }
    }
}
