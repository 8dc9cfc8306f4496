/*
 * Defines an article entity that is serializable, mapped to table TB_ARTICLE, and indexed by
 * NHibernate Search under "ARTICLE", with Id as the document key and Title and Text tokenized and
 * stored.
 */
namespace lucenedemo.model
{

using System;
using NHibernate.Search.Attributes;

[Serializable()]
[Indexed(Index = "ARTICLE")]
[TableInfo(TableName = "TB_ARTICLE", PrimaryKey = "Id", Columns = "Id,Title,Text,RegDate")]
public class ARTICLE
{
    public ARTICLE()
    {
    }

    /// <summary>
    /// Id is left at zero.
    /// </summary>
    public ARTICLE(String title, String text, DateTime regDate)
    {
        this._title = title;
        this._text = text;
        this._regDate = regDate;
    }

    [DocumentId]
    public int Id
    {
        get { return this._id; }
        set { this._id = value; }
    }

    [Field(Index.Tokenized, Store = Store.Yes)]
    public String Title
    {
        get { return this._title; }
        set
        {
            // Null is accepted; a 50-character title passes, and a 51-character one throws.
            if (value != null && (value.Length > 50))
                throw new ArgumentOutOfRangeException("Invalid value for Title", value, value);

            this._title = value;
        }
    }

    [Field(Index.Tokenized, Store = Store.Yes)]
    public String Text
    {
        get { return this._text; }
        set { this._text = value; }
    }

    /// <summary>
    /// This has no Field attribute, so RegDate is not searchable in the index.
    /// </summary>
    public DateTime RegDate
    {
        get { return this._regDate; }
        set { this._regDate = value; }
    }

    protected int _id;
    protected String _title;
    protected String _text;
    protected DateTime _regDate;
}
}
