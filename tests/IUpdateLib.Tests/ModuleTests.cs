/*
 * Pins down what callers see of AioModuleInfo and FieldModuleInformation: hex and padded display
 * strings, MAC text, change notifications, the 65 upgrade slots, cloning and the metadata a
 * property grid reads. Record subscribes a listener that collects property names, and most tests
 * act on a module and then compare that list against the names they expect. Each test builds its
 * own module, so no test depends on another.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IUpdateLib;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using Xunit;

public class ModuleTests
{
    /// <summary>
    /// The handler must be attached before the action under test, because only events raised after
    /// subscription land in the list. The list keeps names in the order they are raised, repeats
    /// included.
    /// </summary>
    static List<string> Record(AioModuleInfo module)
    {
        var names = new List<string>();
        module.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
        return names;
    }

    /// <summary>
    /// Range(0, 65) yields 0 through 64, so there are 65 names, from "UpgradeModule0" to
    /// "UpgradeModule64".
    /// </summary>
    static IEnumerable<string> SlotNames() => Enumerable.Range(0, 65).Select(i => "UpgradeModule" + i);

    [Fact]
    public void IdsShowAsPrefixedUpperCaseHexOrNullForZero()
    {
        var module = new AioModuleInfo { ModuleID = 0xAB12, SonModuleID = 0xFEDCBA98 };
        // 0xAB12 is padded to eight upper-case digits, giving "0x0000AB12", while zero gives null
        // rather than "0x00000000".
        Assert.Equal("0x0000AB12", module.ModuleIDString);
        Assert.Equal("0xFEDCBA98", module.SonModuleIDString);

        module.ModuleID = 0;
        module.SonModuleID = 0;
        Assert.Null(module.ModuleIDString);
        Assert.Null(module.SonModuleIDString);
    }

    [Fact]
    public void SlotNumbersPadToTwoDigitsBelowTen()
    {
        var module = new AioModuleInfo { SlotNumber = 9, SonSlotNumber = 0 };
        // Values below ten gain a leading zero: 9 gives "09" and 0 gives "00". Wider values are
        // not cut, so 123 stays "123".
        Assert.Equal("09", module.SlotNumberString);
        Assert.Equal("00", module.SonSlotNumberString);

        module.SlotNumber = 10;
        module.SonSlotNumber = 123;
        Assert.Equal("10", module.SlotNumberString);
        Assert.Equal("123", module.SonSlotNumberString);
    }

    [Fact]
    public void MacShowsDefaultThenSetAddressAndNullForEmptyOnes()
    {
        var module = new AioModuleInfo();
        var names = Record(module);
        // Before any MAC is set, the display string already reads the default "66:66:66:66:66:66".
        Assert.Equal("66:66:66:66:66:66", module.ModuleMACString);

        module.ModuleMAC = "00:1A:2B:3C:4D:5E";
        Assert.Equal(new[] { "ModuleMAC" }, names);
        Assert.Equal("00:1A:2B:3C:4D:5E", module.ModuleMACString);

        // Null, all-zero and all-FF addresses each display the text "Null", not a null reference.
        foreach (var empty in new[] { null, "00:00:00:00:00:00", "FF:FF:FF:FF:FF:FF" })
        {
            module.ModuleMAC = empty;
            Assert.Equal("Null", module.ModuleMACString);
        }
    }

    [Fact]
    public void WhileDownNotifiesOnEverySet()
    {
        var module = new AioModuleInfo();
        var names = Record(module);
        // Setting the same value twice raises twice, so no equality check suppresses the second
        // event.
        module.WhileDown = true;
        module.WhileDown = true;
        Assert.True(module.WhileDown);
        Assert.Equal(new[] { "WhileDown", "WhileDown" }, names);
    }

    [Fact]
    public void SlotWritesItsOwnMarkAndNotifiesItsOwnName()
    {
        var module = new FieldModuleInformation();
        var names = Record(module);
        module.UpgradeModule37 = true;
        Assert.Equal(new[] { "UpgradeModule37" }, names);
        // Only index 37 is set, so each slot property maps to the array index of the same number.
        Assert.Equal(new[] { 37 }, Enumerable.Range(0, 65).Where(i => module.UpgradeMarks[i]));

        var marks = new bool[65];
        marks[5] = true;
        // Assigning a new array replaces every mark, so the slot getters now report slot 5 set and
        // slot 37 clear.
        module.UpgradeMarks = marks;
        Assert.True(module.UpgradeModule5);
        Assert.False(module.UpgradeModule37);
    }

    [Fact]
    public void AllTicksAndClearsEverySlotAndNotifiesEach()
    {
        var module = new FieldModuleInformation();
        var names = Record(module);
        module.UpgradeAll = true;
        Assert.All(module.UpgradeMarks, Assert.True);
        // Only the set of distinct names is compared, so the order and count of events raised by
        // UpgradeAll are not fixed here.
        Assert.Equal(SlotNames().OrderBy(n => n), names.Distinct().OrderBy(n => n));

        module.UpgradeModule64 = false;
        // Clearing one slot does not turn UpgradeAll back to false.
        Assert.True(module.UpgradeAll);

        module.UpgradeAll = false;
        Assert.All(module.UpgradeMarks, Assert.False);
    }

    [Fact]
    public void DoPropertyChangedRaisesTheGivenName()
    {
        var module = new FieldModuleInformation();
        var names = Record(module);
        // The given name is raised once even though no value changed.
        module.DoPropertyChanged("UpgradeModule12");
        Assert.Equal(new[] { "UpgradeModule12" }, names);
    }

    [Fact]
    public void CloneCopiesValuesAndSharesSubscribers()
    {
        var module = new FieldModuleInformation { ModuleID = 7, ModuleName = "AIO-8AI" };
        var names = Record(module);
        var copy = (FieldModuleInformation)module.Clone();
        Assert.NotSame(module, copy);
        Assert.Equal("0x00000007", copy.ModuleIDString);
        Assert.Equal("AIO-8AI", copy.ModuleName);

        // A change on the copy reaches the handler attached to the original, so the subscribers
        // come across with the clone.
        copy.WhileDown = true;
        Assert.Equal(new[] { "WhileDown" }, names);
    }

    [Fact]
    public void PropertyGridShowsModuleRowsAllAndSlots()
    {
        var properties = TypeDescriptor.GetProperties(typeof(FieldModuleInformation));
        var browsable = properties.Cast<PropertyDescriptor>().Where(p => p.IsBrowsable).Select(p => p.Name);
        var expected = new[] { "ModuleIDString", "ModuleName", "ModuleHardwareNumber", "ModuleHardwareVersion",
            "ModuleSoftwareVersion", "ModuleSoftwareDate", "UpgradeAll" }.Concat(SlotNames());
        Assert.Equal(expected.OrderBy(n => n), browsable.OrderBy(n => n));

        // The slot number is reused as the display text "12#" and as the grid order 12.
        var slot = properties["UpgradeModule12"];
        Assert.Equal("12#", slot.DisplayName);
        Assert.Equal("III.Slot", slot.Category);
        Assert.Equal(12, ((PropertyOrderAttribute)slot.Attributes[typeof(PropertyOrderAttribute)]).Order);
        Assert.True(properties["ModuleIDString"].IsReadOnly);
        Assert.All(new[] { "ModuleMAC", "ChangeMAC", "UpgradeMarks" }, n => Assert.False(properties[n].IsBrowsable));
    }
}
