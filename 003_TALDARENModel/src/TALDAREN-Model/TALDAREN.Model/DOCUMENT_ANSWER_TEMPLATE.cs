/*
 * Declares an empty serializable class that carries no data.
 */
using System;

namespace TALDAREN.Model
{
    [Serializable()]
    public class DOCUMENT_ANSWER_TEMPLATE
    {
       
    }
}
