/*
 * A custom attribute holding a table name, primary key and column list as strings.
 */
namespace lucenedemo.model
{

using System;

public class TableInfoAttribute : Attribute
{
    public String TableName { get; set; }
    public String PrimaryKey { get; set; }
    public String Columns { get; set; }
}
}
