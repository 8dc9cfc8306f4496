/*
 * Uses reflection to check that ARTICLE caps Title at 50 characters when it is set and carries the
 * expected table and search-index attributes.
 */
namespace lucenedemo.model
{

using System;
using System.Reflection;
using NHibernate.Search.Attributes;
using Xunit;

public class ArticleTests
{
    [Fact]
    public void TitleRule()
    {
        var article = new ARTICLE { Title = null };
        article.Title = new String('a', 50);
        // A 51-character value must throw, and the next assertion expects the earlier 50-character
        // title to remain after the failed set.
        Assert.Throws<ArgumentOutOfRangeException>(() => article.Title = new String('b', 51));
        Assert.Equal(50, article.Title.Length);

        // The constructor is expected to keep a 60-character title, so it does not apply the
        // setter's limit.
        var made = new ARTICLE(new String('c', 60), "body", DateTime.MaxValue);
        Assert.Equal((60, "body", DateTime.MaxValue), (made.Title.Length, made.Text, made.RegDate));
    }

    [Fact]
    public void Mapping()
    {
        var type = typeof(ARTICLE);
        var table = type.GetCustomAttribute<TableInfoAttribute>();
        Assert.Equal("TB_ARTICLE Id Id,Title,Text,RegDate", table.TableName + " " + table.PrimaryKey + " " + table.Columns);
        Assert.Equal("ARTICLE", type.GetCustomAttribute<IndexedAttribute>().Index);
        Assert.NotNull(type.GetProperty("Id").GetCustomAttribute<DocumentIdAttribute>());
        foreach (var name in new[] { "Title", "Text" })
        {
            var field = type.GetProperty(name).GetCustomAttribute<FieldAttribute>();
            Assert.Equal("Tokenized Yes", field.Index + " " + field.Store);
        }
        // RegDate is listed among the table columns but must carry no Field attribute.
        Assert.Null(type.GetProperty("RegDate").GetCustomAttribute<FieldAttribute>());
    }
}
}
