/*
 * Holds the module's database constants: the connection string name, the column length limits used
 * by entity attributes, and a changeable table prefix and schema.
 */
namespace Zalvotia.Ics.PouringOrder;

public static class PouringOrderDbProperties
{
    public const string ConnectionStringName = "PouringOrder";

    public const int MaxLength_Code = 64;
    public const int MaxLength_Name = 512;
    public const int MaxLength_Text = 1024;

    public static string DbTablePrefix { get; set; } = "Ics";
    public static string? DbSchema { get; set; } = null;
}
