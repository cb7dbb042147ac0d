/*
 * Walks the module dependency graph from PouringOrderDomainModule and prints the settings that
 * PouringOrderSettingDefinitionProvider defines. It then stores two records in an in-memory SQLite
 * database, moves one to Accepted through the repository, and prints each record's blend state in
 * code order. The context opens its connection before creating the schema.
 */
#:project ../src/Zalvotia.Ics.Sale.EntityFrameworkCore
#:package Microsoft.EntityFrameworkCore.Sqlite@10.0.15
#:property PublishAot=false
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Modularity;
using Volo.Abp.Settings;
using Zalvotia.Ics.PouringOrder;
using Zalvotia.Ics.PouringOrder.Enums;
using Zalvotia.Ics.PouringOrder.Records;
using Zalvotia.Ics.PouringOrder.Settings;
using Zalvotia.Ics.Sale.EntityFrameworkCore;

var modules = new List<Type>();
// Depth-first walk that adds a module only after all of its dependencies, so the list ends in load
// order with dependencies first.
void Load(Type module)
{
    // A module that several others depend on is added once; later visits stop here.
    if (modules.Contains(module))
    {
        return;
    }
    // DependsOn may appear several times on one class, so the types from every attribute are
    // walked.
    foreach (var dependsOn in module.GetCustomAttributes<DependsOnAttribute>())
    {
        foreach (var dependency in dependsOn.DependedTypes)
        {
            Load(dependency);
        }
    }
    modules.Add(module);
}
Load(typeof(PouringOrderDomainModule));
Console.WriteLine("Modules: " + string.Join(", ", modules.Select(module => module.Name)));

var settings = new SettingDefinitionContext();
new PouringOrderSettingDefinitionProvider().Define(settings);
foreach (var setting in settings.Settings.Values)
{
    Console.WriteLine($"Setting {setting.Name} = \"{setting.DefaultValue}\"");
}

var options = new DbContextOptionsBuilder<SaleDbContext>().UseSqlite("Data Source=:memory:").Options;
using var dbContext = new SaleDbContext(options);
// The ":memory:" database lives only as long as its connection. Opening it here keeps EF Core from
// closing it after each operation, which would drop the schema and the data.
dbContext.Database.OpenConnection();
dbContext.Database.EnsureCreated();
// Every record gets the same fixed field values and starts Pending. Only the code passed in
// differs.
PouringOrderRecord NewRecord(string code)
{
    return new PouringOrderRecord(
        Guid.NewGuid(), null, "3#楼浇筑", code, DateTime.Now, Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), null,
        "3F", "C30", null, 12.5, PouringOrderCheckState.Passed, null, PouringOrderCheckState.Passed, null, null, null,
        PouringOrderCheckState.Passed, null, null, null, PouringOrderRecordBlendState.Pending, "王工", "KZ-1", "柱",
        3, null, "400x400", 1.5f, "4", "C35", null);
}
var first = NewRecord("PO-001");
dbContext.PouringOrderRecords.AddRange(first, NewRecord("PO-002"));
dbContext.SaveChanges();

// The repository uses the same context, so FindAsync returns the already tracked first record. The
// expected output is PO-001 Accepted and PO-002 Pending.
await new EfCorePouringOrderRecordRepository(dbContext).UpdateBlendState(first.Id, PouringOrderRecordBlendState.Accepted);

foreach (var record in dbContext.PouringOrderRecords.AsNoTracking().OrderBy(record => record.Code))
{
    Console.WriteLine($"Record {record.Code}: {record.BlendState}");
}
