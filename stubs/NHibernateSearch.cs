// Stand-in for NHibernate.Search, which no registry serves here: the attributes ARTICLE.cs uses.
namespace NHibernate.Search.Attributes
{

using System;

public enum Index { Tokenized }
public enum Store { Yes }

public class IndexedAttribute : Attribute
{
    public String Index { get; set; }
}

public class DocumentIdAttribute : Attribute
{
}

public class FieldAttribute : Attribute
{
    public FieldAttribute(Index index) { this.Index = index; }

    public Index Index { get; }
    public Store Store { get; set; }
}
}
