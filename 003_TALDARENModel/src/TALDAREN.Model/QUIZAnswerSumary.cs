/*
 * Holds one question's answer tally within a quiz: the question text, up to fifty answer labels, a
 * count for each answer, the number of responses, and display and type codes. AvgRate reads only
 * the first six counts, treating answer N as a rating of N, and divides their weighted sum by
 * TOTAL_QUESTION to give a whole-number average. Every member is a plain auto-property, so the
 * object holds only what a caller or data mapper assigns.
 */
namespace TALDAREN.Model
{
    public partial class QUIZ_ANSWER_SUMARY
    {
        public string QUIZ_ID {get; set;}
        public string QUESTION_ID {get; set;}
        public string QUESTION_NAME {get; set;}
        /// <summary>
        /// The numeric suffix is the answer's position, and AvgRate weights TOTAL_ANSWER_N by that
        /// same N, so a value must sit in the slot that matches its position.
        /// </summary>
        public string ANSWER_NAME_1 {get; set;}
        public string ANSWER_NAME_2 {get; set;}
        public string ANSWER_NAME_3 {get; set;}
        public string ANSWER_NAME_4 {get; set;}
        public string ANSWER_NAME_5 {get; set;}
        public string ANSWER_NAME_6 {get; set;}
        public string ANSWER_NAME_7 {get; set;}
        public string ANSWER_NAME_8 {get; set;}
        public string ANSWER_NAME_9 {get; set;}
        public string ANSWER_NAME_10 {get; set;}
        public string ANSWER_NAME_11 {get; set;}
        public string ANSWER_NAME_12 {get; set;}
        public string ANSWER_NAME_13 {get; set;}
        public string ANSWER_NAME_14 {get; set;}
        public string ANSWER_NAME_15 {get; set;}
        public string ANSWER_NAME_16 {get; set;}
        public string ANSWER_NAME_17 {get; set;}
        public string ANSWER_NAME_18 {get; set;}
        public string ANSWER_NAME_19 {get; set;}
        public string ANSWER_NAME_20 {get; set;}
        public string ANSWER_NAME_21 {get; set;}
        public string ANSWER_NAME_22 {get; set;}
        public string ANSWER_NAME_23 {get; set;}
        public string ANSWER_NAME_24 {get; set;}
        public string ANSWER_NAME_25 {get; set;}
        public string ANSWER_NAME_26 {get; set;}
        public string ANSWER_NAME_27 {get; set;}
        public string ANSWER_NAME_28 {get; set;}
        public string ANSWER_NAME_29 {get; set;}
        public string ANSWER_NAME_30 {get; set;}
        public string ANSWER_NAME_31 {get; set;}
        public string ANSWER_NAME_32 {get; set;}
        public string ANSWER_NAME_33 {get; set;}
        public string ANSWER_NAME_34 {get; set;}
        public string ANSWER_NAME_35 {get; set;}
        public string ANSWER_NAME_36 {get; set;}
        public string ANSWER_NAME_37 {get; set;}
        public string ANSWER_NAME_38 {get; set;}
        public string ANSWER_NAME_39 {get; set;}
        public string ANSWER_NAME_40 {get; set;}
        public string ANSWER_NAME_41 {get; set;}
        public string ANSWER_NAME_42 {get; set;}
        public string ANSWER_NAME_43 {get; set;}
        public string ANSWER_NAME_44 {get; set;}
        public string ANSWER_NAME_45 {get; set;}
        public string ANSWER_NAME_46 {get; set;}
        public string ANSWER_NAME_47 {get; set;}
        public string ANSWER_NAME_48 {get; set;}
        public string ANSWER_NAME_49 {get; set;}
        public string ANSWER_NAME_50 {get; set;}
        public int QUANTITY_ANSWER {get; set;}
        /// <summary>
        /// TOTAL_QUESTION is the divisor in AvgRate; if it is left at 0, AvgRate returns 0 instead
        /// of dividing.
        /// </summary>
        public int TOTAL_QUESTION {get; set;}
        /// <summary>
        /// The first six counts are int, and they are the only counts AvgRate reads, so they form
        /// its 1-to-6 rating scale.
        /// </summary>
        public int TOTAL_ANSWER_1 {get; set;}
        public int TOTAL_ANSWER_2 {get; set;}
        public int TOTAL_ANSWER_3 {get; set;}
        public int TOTAL_ANSWER_4 {get; set;}
        public int TOTAL_ANSWER_5 {get; set;}
        public int TOTAL_ANSWER_6 {get; set;}
        /// <summary>
        /// From the seventh slot on, the counts are decimal, and AvgRate does not read them, so
        /// these slots add nothing to the average.
        /// </summary>
        public decimal TOTAL_ANSWER_7 {get; set;}
        public decimal TOTAL_ANSWER_8 {get; set;}
        public decimal TOTAL_ANSWER_9 {get; set;}
        public decimal TOTAL_ANSWER_10 {get; set;}
        public decimal TOTAL_ANSWER_11 {get; set;}
        public decimal TOTAL_ANSWER_12 {get; set;}
        public decimal TOTAL_ANSWER_13 {get; set;}
        public decimal TOTAL_ANSWER_14 {get; set;}
        public decimal TOTAL_ANSWER_15 {get; set;}
        public decimal TOTAL_ANSWER_16 {get; set;}
        public decimal TOTAL_ANSWER_17 {get; set;}
        public decimal TOTAL_ANSWER_18 {get; set;}
        public decimal TOTAL_ANSWER_19 {get; set;}
        public decimal TOTAL_ANSWER_20 {get; set;}
        public decimal TOTAL_ANSWER_21 {get; set;}
        public decimal TOTAL_ANSWER_22 {get; set;}
        public decimal TOTAL_ANSWER_23 {get; set;}
        public decimal TOTAL_ANSWER_24 {get; set;}
        public decimal TOTAL_ANSWER_25 {get; set;}
        public decimal TOTAL_ANSWER_26 {get; set;}
        public decimal TOTAL_ANSWER_27 {get; set;}
        public decimal TOTAL_ANSWER_28 {get; set;}
        public decimal TOTAL_ANSWER_29 {get; set;}
        public decimal TOTAL_ANSWER_30 {get; set;}
        public decimal TOTAL_ANSWER_31 {get; set;}
        public decimal TOTAL_ANSWER_32 {get; set;}
        public decimal TOTAL_ANSWER_33 {get; set;}
        public decimal TOTAL_ANSWER_34 {get; set;}
        public decimal TOTAL_ANSWER_35 {get; set;}
        public decimal TOTAL_ANSWER_36 {get; set;}
        public decimal TOTAL_ANSWER_37 {get; set;}
        public decimal TOTAL_ANSWER_38 {get; set;}
        public decimal TOTAL_ANSWER_39 {get; set;}
        public decimal TOTAL_ANSWER_40 {get; set;}
        public decimal TOTAL_ANSWER_41 {get; set;}
        public decimal TOTAL_ANSWER_42 {get; set;}
        public decimal TOTAL_ANSWER_43 {get; set;}
        public decimal TOTAL_ANSWER_44 {get; set;}
        public decimal TOTAL_ANSWER_45 {get; set;}
        public decimal TOTAL_ANSWER_46 {get; set;}
        public decimal TOTAL_ANSWER_47 {get; set;}
        public decimal TOTAL_ANSWER_48 {get; set;}
        public decimal TOTAL_ANSWER_49 {get; set;}
        public decimal TOTAL_ANSWER_50 {get; set;}
        public int SHOW_POINT_TYPE {get; set;}
        public int QUESTION_TYPE {get; set;}

        /// <summary>
        /// Computes a weighted mean rounded toward zero: each count from TOTAL_ANSWER_1 to
        /// TOTAL_ANSWER_6 is multiplied by its position, the products are summed, and the sum is
        /// integer-divided by TOTAL_QUESTION. Example: counts 2, 0, 0, 1, 0, 0 with TOTAL_QUESTION
        /// 3 give (2 + 4) / 3 = 2; counts 1, 1 with TOTAL_QUESTION 2 give 3 / 2 = 1, with the .5
        /// dropped.
        /// </summary>
        public int AvgRate()
        {
            // Guards the integer division below; without this check, a question with no responses
            // would throw DivideByZeroException.
            if (TOTAL_QUESTION == 0) return 0;
            // The divisor is the stored TOTAL_QUESTION, not the sum of the six counts; if the two
            // differ, the result follows the stored value.
            return (TOTAL_ANSWER_1 + (TOTAL_ANSWER_2 * 2) + (TOTAL_ANSWER_3 * 3) + (TOTAL_ANSWER_4 * 4)
                + (TOTAL_ANSWER_5 * 5) + (TOTAL_ANSWER_6 * 6)) / TOTAL_QUESTION;
        }
    } 
}
