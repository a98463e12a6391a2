/*
 * Models a quiz question with up to fifty answer slots, each a name and a code numbered 1 to 50,
 * alongside type, score, category, publishing, language and group fields, all plain mutable
 * properties. ToQuizDetail carries the question's content into a QUIZDETAIL, either a new one or
 * one the caller passes in, leaving several fields behind. QUESTION_SEARCHCONDITION is a separate
 * criteria holder whose constructor presets its numeric fields to -1 and leaves its strings null,
 * with only ten answer slots plus ordering, operator and _IN fields.
 */
namespace TALDAREN.Model
{
    /// <summary>
    /// Class : TALDAREN.Model.QUESTIONS
    /// </summary>
    public class QUESTIONS
    {
        /// <summary>
        /// Variable: decimal ID
        /// </summary>
        public decimal ID { get; set; }

        /// <summary>
        /// Variable: string QUESTION_ID
        /// </summary>
        public string QUESTION_ID { get; set; }

        /// <summary>
        /// Variable: string QUESTION_NAME
        /// </summary>
        public string QUESTION_NAME { get; set; }

        /// <summary>
        /// QUESTION_NAME_NOSIGN is stored but not read by ToQuizDetail, so it stays on this object;
        /// the search condition below has a field of the same name.
        /// </summary>
        public string QUESTION_NAME_NOSIGN { get; set; }

        /// <summary>
        /// Variable: string ANSWER_NAME_1
        /// </summary>
        public string ANSWER_NAME_1 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_NAME_2
        /// </summary>
        public string ANSWER_NAME_2 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_NAME_3
        /// </summary>
        public string ANSWER_NAME_3 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_NAME_4
        /// </summary>
        public string ANSWER_NAME_4 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_NAME_5
        /// </summary>
        public string ANSWER_NAME_5 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_NAME_6
        /// </summary>
        public string ANSWER_NAME_6 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_CODE_1
        /// </summary>
        public string ANSWER_CODE_1 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_CODE_2
        /// </summary>
        public string ANSWER_CODE_2 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_CODE_3
        /// </summary>
        public string ANSWER_CODE_3 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_CODE_4
        /// </summary>
        public string ANSWER_CODE_4 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_CODE_5
        /// </summary>
        public string ANSWER_CODE_5 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_CODE_6
        /// </summary>
        public string ANSWER_CODE_6 { get; set; }

        /// <summary>
        /// Variable: string ANSWER
        /// </summary>
        public string ANSWER { get; set; }

        /// <summary>
        /// Variable: int QUESTION_TYPE
        /// </summary>
        public int QUESTION_TYPE { get; set; }

        /// <summary>
        /// Variable: decimal SCORE
        /// </summary>
        public decimal SCORE { get; set; }

        /// <summary>
        /// CATEGORY_NAME, CATEGORY_ID and PUBLISHED are not copied by ToQuizDetail, and neither are
        /// ID, TYPE and QUESTION_CHOOSE_TYPE; a QUIZDETAIL built here does not receive any of them.
        /// </summary>
        public string CATEGORY_NAME { get; set; }

        public int CATEGORY_ID { get; set; }

        public int PUBLISHED { get; set; }

        /// <summary>
        /// TOTAL_ANSWER is a separate int set by the caller; nothing here counts the non-null
        /// ANSWER_NAME slots, so it can disagree with them, for example holding 4 while only
        /// ANSWER_NAME_1 to ANSWER_NAME_3 are set.
        /// </summary>
        public int TOTAL_ANSWER { get; set; }

        /// <summary>
        /// SHOW_POINT_TYPE is an int with no checked range and defaults to 0; it is copied to the
        /// quiz detail as is.
        /// </summary>
        public int SHOW_POINT_TYPE { get; set; }

        /// <summary>
        /// Answer slots 7 to 50 continue the series begun with ANSWER_NAME_1 to ANSWER_NAME_6 and
        /// ANSWER_CODE_1 to ANSWER_CODE_6, giving fifty name slots and fifty code slots. Name n
        /// pairs with code n by number only, as nothing links them in code, and unused slots stay
        /// null.
        /// </summary>
        public string ANSWER_NAME_7 { get; set; }

        public string ANSWER_NAME_8 { get; set; }

        public string ANSWER_NAME_9 { get; set; }

        public string ANSWER_NAME_10 { get; set; }

        public string ANSWER_NAME_11 { get; set; }

        public string ANSWER_NAME_12 { get; set; }

        public string ANSWER_NAME_13 { get; set; }

        public string ANSWER_NAME_14 { get; set; }

        public string ANSWER_NAME_15 { get; set; }

        public string ANSWER_NAME_16 { get; set; }

        public string ANSWER_NAME_17 { get; set; }

        public string ANSWER_NAME_18 { get; set; }

        public string ANSWER_NAME_19 { get; set; }

        public string ANSWER_NAME_20 { get; set; }

        public string ANSWER_NAME_21 { get; set; }

        public string ANSWER_NAME_22 { get; set; }

        public string ANSWER_NAME_23 { get; set; }

        public string ANSWER_NAME_24 { get; set; }

        public string ANSWER_NAME_25 { get; set; }

        public string ANSWER_NAME_26 { get; set; }

        public string ANSWER_NAME_27 { get; set; }

        public string ANSWER_NAME_28 { get; set; }

        public string ANSWER_NAME_29 { get; set; }

        public string ANSWER_NAME_30 { get; set; }

        public string ANSWER_NAME_31 { get; set; }

        public string ANSWER_NAME_32 { get; set; }

        public string ANSWER_NAME_33 { get; set; }

        public string ANSWER_NAME_34 { get; set; }

        public string ANSWER_NAME_35 { get; set; }

        public string ANSWER_NAME_36 { get; set; }

        public string ANSWER_NAME_37 { get; set; }

        public string ANSWER_NAME_38 { get; set; }

        public string ANSWER_NAME_39 { get; set; }

        public string ANSWER_NAME_40 { get; set; }

        public string ANSWER_NAME_41 { get; set; }

        public string ANSWER_NAME_42 { get; set; }

        public string ANSWER_NAME_43 { get; set; }

        public string ANSWER_NAME_44 { get; set; }

        public string ANSWER_NAME_45 { get; set; }

        public string ANSWER_NAME_46 { get; set; }

        public string ANSWER_NAME_47 { get; set; }

        public string ANSWER_NAME_48 { get; set; }

        public string ANSWER_NAME_49 { get; set; }

        public string ANSWER_NAME_50 { get; set; }


        /// <summary>
        /// Codes 7 to 50 mirror the names above; ToQuizDetail copies each code to the same-numbered
        /// code on the quiz detail.
        /// </summary>
        public string ANSWER_CODE_7 { get; set; }

        public string ANSWER_CODE_8 { get; set; }

        public string ANSWER_CODE_9 { get; set; }

        public string ANSWER_CODE_10 { get; set; }

        public string ANSWER_CODE_11 { get; set; }

        public string ANSWER_CODE_12 { get; set; }

        public string ANSWER_CODE_13 { get; set; }

        public string ANSWER_CODE_14 { get; set; }

        public string ANSWER_CODE_15 { get; set; }

        public string ANSWER_CODE_16 { get; set; }

        public string ANSWER_CODE_17 { get; set; }

        public string ANSWER_CODE_18 { get; set; }

        public string ANSWER_CODE_19 { get; set; }

        public string ANSWER_CODE_20 { get; set; }

        public string ANSWER_CODE_21 { get; set; }

        public string ANSWER_CODE_22 { get; set; }

        public string ANSWER_CODE_23 { get; set; }

        public string ANSWER_CODE_24 { get; set; }

        public string ANSWER_CODE_25 { get; set; }

        public string ANSWER_CODE_26 { get; set; }

        public string ANSWER_CODE_27 { get; set; }

        public string ANSWER_CODE_28 { get; set; }

        public string ANSWER_CODE_29 { get; set; }

        public string ANSWER_CODE_30 { get; set; }

        public string ANSWER_CODE_31 { get; set; }

        public string ANSWER_CODE_32 { get; set; }

        public string ANSWER_CODE_33 { get; set; }

        public string ANSWER_CODE_34 { get; set; }

        public string ANSWER_CODE_35 { get; set; }

        public string ANSWER_CODE_36 { get; set; }

        public string ANSWER_CODE_37 { get; set; }

        public string ANSWER_CODE_38 { get; set; }

        public string ANSWER_CODE_39 { get; set; }

        public string ANSWER_CODE_40 { get; set; }

        public string ANSWER_CODE_41 { get; set; }

        public string ANSWER_CODE_42 { get; set; }

        public string ANSWER_CODE_43 { get; set; }

        public string ANSWER_CODE_44 { get; set; }

        public string ANSWER_CODE_45 { get; set; }

        public string ANSWER_CODE_46 { get; set; }

        public string ANSWER_CODE_47 { get; set; }

        public string ANSWER_CODE_48 { get; set; }

        public string ANSWER_CODE_49 { get; set; }

        public string ANSWER_CODE_50 { get; set; }

        /// <summary>
        /// TYPE, QUESTION_TYPE and QUESTION_CHOOSE_TYPE are three independent ints; only
        /// QUESTION_TYPE reaches the quiz detail.
        /// </summary>
        public int TYPE { get; set; }

        /// <summary>
        /// LANGUAGE and LANGUAGE_NAME are held side by side with no lookup between them, and both
        /// are copied to the quiz detail.
        /// </summary>
        public string LANGUAGE { get; set; }

        public string LANGUAGE_NAME { get; set; }

        /// <summary>
        /// GROUP and GROUP_ANSWER are free strings, both copied to the quiz detail; group is a
        /// contextual keyword only inside C# query expressions, so it works as a property name
        /// here.
        /// </summary>
        public string GROUP { get; set; }

        public int QUESTION_CHOOSE_TYPE { get; set; }

        public string GROUP_ANSWER { get; set; }

        /// <summary>
        /// Method	: ToString
        /// Remarks	: the method which shows table's name allocated this class's field
        /// </summary>
        public override string ToString()
        {
            // Returns the same fixed string for every instance, so it names the kind of record
            // rather than a particular question.
            return "QUESTIONS";
        }

        /// <summary>
        /// Method	: ToQuizDetail
        /// Remarks	:  Chuyen doi kieu cau hoi thanh kieu QuizDetail
        /// </summary>
        public QUIZDETAIL ToQuizDetail()
        {
            // Starts from a new QUIZDETAIL and delegates to the overload, so the list of copied
            // fields lives in one place and both entry points fill the same fields.
            QUIZDETAIL quiz = new QUIZDETAIL();
            return ToQuizDetail(quiz);
        }

        /// <summary>
        /// Writes into the QUIZDETAIL passed in and returns that same reference rather than a copy.
        /// Fields of quiz that are not in the list below keep whatever the caller had put there, so
        /// a detail pre-filled with other data is completed rather than replaced. Passing null
        /// fails with a NullReferenceException at the first assignment.
        /// </summary>
        public QUIZDETAIL ToQuizDetail(QUIZDETAIL quiz)
        {
            // QUESTION_ID is the string identifier; the decimal ID is not copied.
            quiz.QUESTION_ID = this.QUESTION_ID;
            quiz.QUESTION_NAME = this.QUESTION_NAME;
            // Codes are copied before names, but every assignment is independent, so the order has
            // no effect on the result. Example: with ANSWER_CODE_2 set to "B" and ANSWER_CODE_3
            // left null, the quiz gets "B" in slot 2 and null in slot 3, overwriting whatever slot
            // 3 held before.
            quiz.ANSWER_CODE_1 = this.ANSWER_CODE_1;
            quiz.ANSWER_CODE_2 = this.ANSWER_CODE_2;
            quiz.ANSWER_CODE_3 = this.ANSWER_CODE_3;
            quiz.ANSWER_CODE_4 = this.ANSWER_CODE_4;
            quiz.ANSWER_CODE_5 = this.ANSWER_CODE_5;
            quiz.ANSWER_CODE_6 = this.ANSWER_CODE_6;
            quiz.ANSWER_CODE_7 = this.ANSWER_CODE_7;
            quiz.ANSWER_CODE_8 = this.ANSWER_CODE_8;
            quiz.ANSWER_CODE_9 = this.ANSWER_CODE_9;
            quiz.ANSWER_CODE_10 = this.ANSWER_CODE_10;
            quiz.ANSWER_CODE_11 = this.ANSWER_CODE_11;
            quiz.ANSWER_CODE_12 = this.ANSWER_CODE_12;
            quiz.ANSWER_CODE_13 = this.ANSWER_CODE_13;
            quiz.ANSWER_CODE_14 = this.ANSWER_CODE_14;
            quiz.ANSWER_CODE_15 = this.ANSWER_CODE_15;
            quiz.ANSWER_CODE_16 = this.ANSWER_CODE_16;
            quiz.ANSWER_CODE_17 = this.ANSWER_CODE_17;
            quiz.ANSWER_CODE_18 = this.ANSWER_CODE_18;
            quiz.ANSWER_CODE_19 = this.ANSWER_CODE_19;
            quiz.ANSWER_CODE_20 = this.ANSWER_CODE_20;
            quiz.ANSWER_CODE_21 = this.ANSWER_CODE_21;
            quiz.ANSWER_CODE_22 = this.ANSWER_CODE_22;
            quiz.ANSWER_CODE_23 = this.ANSWER_CODE_23;
            quiz.ANSWER_CODE_24 = this.ANSWER_CODE_24;
            quiz.ANSWER_CODE_25 = this.ANSWER_CODE_25;
            quiz.ANSWER_CODE_26 = this.ANSWER_CODE_26;
            quiz.ANSWER_CODE_27 = this.ANSWER_CODE_27;
            quiz.ANSWER_CODE_28 = this.ANSWER_CODE_28;
            quiz.ANSWER_CODE_29 = this.ANSWER_CODE_29;
            quiz.ANSWER_CODE_30 = this.ANSWER_CODE_30;
            quiz.ANSWER_CODE_31 = this.ANSWER_CODE_31;
            quiz.ANSWER_CODE_32 = this.ANSWER_CODE_32;
            quiz.ANSWER_CODE_33 = this.ANSWER_CODE_33;
            quiz.ANSWER_CODE_34 = this.ANSWER_CODE_34;
            quiz.ANSWER_CODE_35 = this.ANSWER_CODE_35;
            quiz.ANSWER_CODE_36 = this.ANSWER_CODE_36;
            quiz.ANSWER_CODE_37 = this.ANSWER_CODE_37;
            quiz.ANSWER_CODE_38 = this.ANSWER_CODE_38;
            quiz.ANSWER_CODE_39 = this.ANSWER_CODE_39;
            quiz.ANSWER_CODE_40 = this.ANSWER_CODE_40;
            quiz.ANSWER_CODE_41 = this.ANSWER_CODE_41;
            quiz.ANSWER_CODE_42 = this.ANSWER_CODE_42;
            quiz.ANSWER_CODE_43 = this.ANSWER_CODE_43;
            quiz.ANSWER_CODE_44 = this.ANSWER_CODE_44;
            quiz.ANSWER_CODE_45 = this.ANSWER_CODE_45;
            quiz.ANSWER_CODE_46 = this.ANSWER_CODE_46;
            quiz.ANSWER_CODE_47 = this.ANSWER_CODE_47;
            quiz.ANSWER_CODE_48 = this.ANSWER_CODE_48;
            quiz.ANSWER_CODE_49 = this.ANSWER_CODE_49;
            quiz.ANSWER_CODE_50 = this.ANSWER_CODE_50;
            // Names are copied slot for slot in the same way; a null name overwrites any earlier
            // value on quiz, so a reused QUIZDETAIL does not keep answer names from a previous
            // question.
            quiz.ANSWER_NAME_1 = this.ANSWER_NAME_1;
            quiz.ANSWER_NAME_2 = this.ANSWER_NAME_2;
            quiz.ANSWER_NAME_3 = this.ANSWER_NAME_3;
            quiz.ANSWER_NAME_4 = this.ANSWER_NAME_4;
            quiz.ANSWER_NAME_5 = this.ANSWER_NAME_5;
            quiz.ANSWER_NAME_6 = this.ANSWER_NAME_6;
            quiz.ANSWER_NAME_7 = this.ANSWER_NAME_7;
            quiz.ANSWER_NAME_8 = this.ANSWER_NAME_8;
            quiz.ANSWER_NAME_9 = this.ANSWER_NAME_9;
            quiz.ANSWER_NAME_10 = this.ANSWER_NAME_10;
            quiz.ANSWER_NAME_11 = this.ANSWER_NAME_11;
            quiz.ANSWER_NAME_12 = this.ANSWER_NAME_12;
            quiz.ANSWER_NAME_13 = this.ANSWER_NAME_13;
            quiz.ANSWER_NAME_14 = this.ANSWER_NAME_14;
            quiz.ANSWER_NAME_15 = this.ANSWER_NAME_15;
            quiz.ANSWER_NAME_16 = this.ANSWER_NAME_16;
            quiz.ANSWER_NAME_17 = this.ANSWER_NAME_17;
            quiz.ANSWER_NAME_18 = this.ANSWER_NAME_18;
            quiz.ANSWER_NAME_19 = this.ANSWER_NAME_19;
            quiz.ANSWER_NAME_20 = this.ANSWER_NAME_20;
            quiz.ANSWER_NAME_21 = this.ANSWER_NAME_21;
            quiz.ANSWER_NAME_22 = this.ANSWER_NAME_22;
            quiz.ANSWER_NAME_23 = this.ANSWER_NAME_23;
            quiz.ANSWER_NAME_24 = this.ANSWER_NAME_24;
            quiz.ANSWER_NAME_25 = this.ANSWER_NAME_25;
            quiz.ANSWER_NAME_26 = this.ANSWER_NAME_26;
            quiz.ANSWER_NAME_27 = this.ANSWER_NAME_27;
            quiz.ANSWER_NAME_28 = this.ANSWER_NAME_28;
            quiz.ANSWER_NAME_29 = this.ANSWER_NAME_29;
            quiz.ANSWER_NAME_30 = this.ANSWER_NAME_30;
            quiz.ANSWER_NAME_31 = this.ANSWER_NAME_31;
            quiz.ANSWER_NAME_32 = this.ANSWER_NAME_32;
            quiz.ANSWER_NAME_33 = this.ANSWER_NAME_33;
            quiz.ANSWER_NAME_34 = this.ANSWER_NAME_34;
            quiz.ANSWER_NAME_35 = this.ANSWER_NAME_35;
            quiz.ANSWER_NAME_36 = this.ANSWER_NAME_36;
            quiz.ANSWER_NAME_37 = this.ANSWER_NAME_37;
            quiz.ANSWER_NAME_38 = this.ANSWER_NAME_38;
            quiz.ANSWER_NAME_39 = this.ANSWER_NAME_39;
            quiz.ANSWER_NAME_40 = this.ANSWER_NAME_40;
            quiz.ANSWER_NAME_41 = this.ANSWER_NAME_41;
            quiz.ANSWER_NAME_42 = this.ANSWER_NAME_42;
            quiz.ANSWER_NAME_43 = this.ANSWER_NAME_43;
            quiz.ANSWER_NAME_44 = this.ANSWER_NAME_44;
            quiz.ANSWER_NAME_45 = this.ANSWER_NAME_45;
            quiz.ANSWER_NAME_46 = this.ANSWER_NAME_46;
            quiz.ANSWER_NAME_47 = this.ANSWER_NAME_47;
            quiz.ANSWER_NAME_48 = this.ANSWER_NAME_48;
            quiz.ANSWER_NAME_49 = this.ANSWER_NAME_49;
            quiz.ANSWER_NAME_50 = this.ANSWER_NAME_50;
            // The remaining scalar fields follow; QUESTION_TYPE, TOTAL_ANSWER and SHOW_POINT_TYPE
            // are ints copied by value.
            quiz.QUESTION_TYPE = this.QUESTION_TYPE;
            quiz.TOTAL_ANSWER = this.TOTAL_ANSWER;
            quiz.SHOW_POINT_TYPE = this.SHOW_POINT_TYPE;
            quiz.LANGUAGE = this.LANGUAGE;
            quiz.LANGUAGE_NAME = this.LANGUAGE_NAME;
            // ANSWER is copied as a single string, separate from the fifty slots; no check is made
            // that it matches any ANSWER_CODE.
            quiz.ANSWER = this.ANSWER;
            quiz.SCORE = this.SCORE;
            quiz.GROUP = this.GROUP;
            quiz.GROUP_ANSWER = this.GROUP_ANSWER;
            // Returning the argument lets calls be chained and lets the parameterless overload
            // hand back its new instance.
            return quiz;
        }
    }

    /// <summary>
    /// Class : TALDAREN.Model.QUESTION_SEARCHCONDITION
    /// </summary>
    public class QUESTION_SEARCHCONDITION
    {        
        /// <summary>
        /// Presets eight numeric criteria to -1 so that one left untouched can be told apart from a
        /// real 0. All strings, including OPERATOR, ORDER_BY and the _IN fields, are left null.
        /// </summary>
        public QUESTION_SEARCHCONDITION()
        {
            // ID and SCORE are decimal, so the literal -1 is cast to decimal -1 to match them.
            ID = (decimal)-1;
            QUESTION_TYPE = -1;            
            SCORE = (decimal)-1;
            PUBLISHED = -1;
            ANSWER_TYPE_DISPLAY = -1;
            CATEGORY_ID = -1;
            TYPE = -1;
            QUESTION_CHOOSE_TYPE = -1;
        }

        /// <summary>
        /// Variable: decimal ID
        /// </summary>
        public decimal ID { get; set; }

        /// <summary>
        /// Variable: string QUESTION_ID
        /// </summary>
        public string QUESTION_ID { get; set; }

        /// <summary>
        /// Variable: string QUESTION_NAME
        /// </summary>
        public string QUESTION_NAME { get; set; }

        /// <summary>
        /// Variable: string ANSWER_NAME_1
        /// </summary>
        public string ANSWER_NAME_1 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_NAME_2
        /// </summary>
        public string ANSWER_NAME_2 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_NAME_3
        /// </summary>
        public string ANSWER_NAME_3 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_NAME_4
        /// </summary>
        public string ANSWER_NAME_4 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_NAME_5
        /// </summary>
        public string ANSWER_NAME_5 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_NAME_6
        /// </summary>
        public string ANSWER_NAME_6 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_NAME_7
        /// </summary>
        public string ANSWER_NAME_7 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_NAME_8
        /// </summary>
        public string ANSWER_NAME_8 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_NAME_9
        /// </summary>
        public string ANSWER_NAME_9 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_NAME_10
        /// </summary>
        public string ANSWER_NAME_10 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_CODE_1
        /// </summary>
        public string ANSWER_CODE_1 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_CODE_2
        /// </summary>
        public string ANSWER_CODE_2 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_CODE_3
        /// </summary>
        public string ANSWER_CODE_3 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_CODE_4
        /// </summary>
        public string ANSWER_CODE_4 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_CODE_5
        /// </summary>
        public string ANSWER_CODE_5 { get; set; }

        /// <summary>
        /// Variable: string ANSWER_CODE_6
        /// </summary>
        public string ANSWER_CODE_6 { get; set; }

        /// <summary>
        /// This class carries answer slots 1 to 10 only, against fifty on QUESTIONS, so criteria on
        /// slots 11 to 50 cannot be expressed with it.
        /// </summary>
        public string ANSWER_CODE_7 { get; set; }

        public string ANSWER_CODE_8 { get; set; }

        public string ANSWER_CODE_9 { get; set; }

        public string ANSWER_CODE_10 { get; set; }

        /// <summary>
        /// Variable: string ANSWER
        /// </summary>
        public string ANSWER { get; set; }

        /// <summary>
        /// Variable: int QUESTION_TYPE
        /// </summary>
        public int QUESTION_TYPE { get; set; }

        /// <summary>
        /// Variable: decimal SCORE
        /// </summary>
        public decimal SCORE { get; set; }

        /// <summary>
        /// CATEGORY_NAME starts null while CATEGORY_ID starts at -1.
        /// </summary>
        public string CATEGORY_NAME { get; set; }

        public int CATEGORY_ID { get; set; }

        public int PUBLISHED { get; set; }

        /// <summary>
        /// ANSWER_TYPE_DISPLAY has no counterpart on QUESTIONS; it starts at -1.
        /// </summary>
        public int ANSWER_TYPE_DISPLAY { get; set; }

        /// <summary>
        /// OPERATOR and SEARCH_TYPE are plain strings with no allowed values checked here; both
        /// start null.
        /// </summary>
        public string OPERATOR { get; set; }

        public string SEARCH_TYPE { get; set; }

        /// <summary>
        /// ORDER_BY and ORDER_TYPE are free text held for whatever reads this object; this class
        /// does not validate or combine them.
        /// </summary>
        public string ORDER_BY { get; set; }
        
        public string ORDER_TYPE { get; set; }

        public string QUESTION_NAME_NOSIGN { get; set; }

        /// <summary>
        /// QUESTION_ID_IN, LANGUAGE_IN and GROUP_IN are single strings, not collections; any list
        /// format is left to the code that reads them.
        /// </summary>
        public string QUESTION_ID_IN { get; set; }

        public int TYPE { get; set; }

        /// <summary>
        /// LANGUAGE and LANGUAGE_IN sit side by side; nothing here stops both being set at once.
        /// </summary>
        public string LANGUAGE { get; set; }

        public string LANGUAGE_IN { get; set; }

        public string GROUP { get; set; }

        public string GROUP_IN { get; set; }

        /// <summary>
        /// QUESTION_CHOOSE_TYPE is preset to -1 by the constructor, like TYPE and QUESTION_TYPE.
        /// </summary>
        public int QUESTION_CHOOSE_TYPE { get; set; }

        public string GROUP_ANSWER { get; set; }
    }
}
