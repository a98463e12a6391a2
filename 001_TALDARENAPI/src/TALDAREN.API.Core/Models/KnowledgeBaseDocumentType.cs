namespace TALDAREN.API.Core.Models;

/// <summary>
///     Тип документа базы знаний
/// </summary>
public class KnowledgeBaseDocumentType : BaseModel
{
    public virtual string Name { get; set; }
}
