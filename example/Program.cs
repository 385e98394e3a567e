using System;
using System.ComponentModel;
using IUpdateLib;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

// A caller's part: fill in a module, follow its changes, tick slots, and list what a property grid shows.
var module = new FieldModuleInformation
{
    ModuleID = 0x1A2B,
    SlotNumber = 3,
    ModuleName = "AIO-16DI"
};
module.PropertyChanged += (sender, e) => Console.WriteLine($"changed: {e.PropertyName}");
module.ModuleMAC = "00:1A:2B:3C:4D:5E";
module.UpgradeModule3 = true;
module.UpgradeAll = true;

Console.WriteLine($"ID: {module.ModuleIDString}, slot: {module.SlotNumberString}, MAC: {module.ModuleMACString}");

foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(module))
{
    if (!property.IsBrowsable)
        continue;
    var order = (PropertyOrderAttribute)property.Attributes[typeof(PropertyOrderAttribute)];
    Console.WriteLine($"{property.Category} | {property.DisplayName} | {order?.Order} | {property.GetValue(module)}");
}
