/*
 * Holds the fixed choices for configuring bill-of-materials columns: source types with display
 * labels, four property-set identifiers with titles, and the property names offered under three of
 * those sets. The static constructor sorts the three name lists by title once, before any member
 * is first used. The helper methods build a readable label for a column by looking it up in these
 * tables. FormatSource relies on GetTitle and FormatSourceType, so a new property set or source
 * type needs an entry here or formatting throws.
 */
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Server.Api.Admin.Boms;

namespace IxvoRa.Configurator.Client.Pages.Admin.Bom
{
    public static class BomConstants
    {
        /// <summary>
        /// Each identifier pairs with the title constant of the same name below, and GetTitle
        /// compares against exactly these four.
        /// </summary>
        public static readonly Guid SummaryInformationId = Guid.Parse("{F29F85E0-4FF9-1068-AB91-08002B27B3D9}");
        public static readonly Guid DocumentSummaryInformationId = Guid.Parse("{D5CDD502-2E9C-101B-9397-08002B2CF9AE}");
        public static readonly Guid DesignTrackingPropertiesId = Guid.Parse("{32853F0F-3444-11D1-9E93-0060B03C1CA6}");
        public static readonly Guid UserDefinedPropertiesId = Guid.Parse("{D5CDD505-2E9C-101B-9397-08002B2CF9AE}");

        public static readonly string SummaryInformationTitle = "Summary Information";
        public static readonly string DocumentSummaryInformationTitle = "Document Summary Information";
        public static readonly string DesignTrackingPropertiesTitle = "Design Tracking Properties";
        public static readonly string UserDefinedPropertiesTitle = "User Defined Properties";

        /// <summary>
        /// Each tuple converts implicitly to an option made of a value and a label. This list is
        /// not sorted, so the order written here is the display order and the order
        /// FormatSourceType searches.
        /// </summary>
        public static readonly List<CfSelectOption<BomSettings.Column.SourceTypes>> SourceTypeOptions = new()
        {
            (BomSettings.Column.SourceTypes.QuantityType, "Quantity Type"),
            (BomSettings.Column.SourceTypes.ItemNumber, "Item Number"),
            (BomSettings.Column.SourceTypes.ItemQuantity, "Item QTY"),
            (BomSettings.Column.SourceTypes.BaseQuantity, "Base QTY"),
            (BomSettings.Column.SourceTypes.BaseUnit, "Base Unit"),
            (BomSettings.Column.SourceTypes.UnitQuantity, "Unit QTY"),
            (BomSettings.Column.SourceTypes.TotalQuantity, "QTY"),
            (BomSettings.Column.SourceTypes.MassQuantity, "Mass QTY"),
            (BomSettings.Column.SourceTypes.MassUnit, "Mass Unit"),
            (BomSettings.Column.SourceTypes.Mass, "Mass"),
            (BomSettings.Column.SourceTypes.FileName, "Filename"),
            (BomSettings.Column.SourceTypes.Property, "iProperty"),
        };


        /// <summary>
        /// Plain strings convert implicitly to options whose Title is the string. The static
        /// constructor reorders this list and the next two, so the order written here does not
        /// matter.
        /// </summary>
        public static readonly List<CfSelectOption<string>> SummaryInformationOptions = new()
        {
            "Title",
            "Subject",
            "Author",
            "Keywords",
            "Comments",
            "Last Saved By",
            "Revision Number"
        };

        public static readonly List<CfSelectOption<string>> DocumentSummaryInformationOptions = new()
        {
            "Category",
            "Manager",
            "Company",
        };

        public static readonly List<CfSelectOption<string>> DesignTrackingPropertiesOptions = new()
        {
            "Creation Time",
            "Part Number",
            "Project",
            "Cost Center",
            "Checked By",
            "Date Checked",
            "Engr Approved By",
            "Engr Date Approved",
            "User Status",
            "Material",
            "Part Property Revision Id",
            "Catalog Web Link",
            "Part Icon",
            "Description",
            "Vendor",
            "Document SubType",
            "Document SubType Name",
            "Proxy Refresh Date",
            "Mfg Approved By",
            "Mfg Date Approved",
            "Cost",
            "Standard",
            "Design Status",
            "Designer",
            "Engineer",
            "Authority",
            "Parameterized Template",
            "Template Row",
            "External Property Revision Id",
            "Standard Revision",
            "Manufacturer",
            "Standards Organization",
            "Language",
            "Defer Updates",
            "Size Designation",
            "Stock Number",
            "Weld Material",
            "Mass",
            "SurfaceArea",
            "Volume",
            "Density",
            "Valid MassProps",
            "Flat Pattern Width",
            "Flat Pattern Length",
            "Flat Pattern Area",
            "Sheet Metal Rule",
            "Last Updated With",
            "Sheet Metal Width",
            "Sheet Metal Length",
            "Sheet Metal Area",
            "Appearance",
            "Flat Pattern Defer Update",
        };

        /// <summary>
        /// Field initializers run before this body, so all three lists are already filled when they
        /// are sorted. The comparer ignores case and culture, so entries whose names differ only in
        /// letter case sort together.
        /// </summary>
        static BomConstants()
        {
            var cmp = StringComparer.InvariantCultureIgnoreCase;
            SummaryInformationOptions.Sort((a, b) => cmp.Compare(a.Title, b.Title));
            DocumentSummaryInformationOptions.Sort((a, b) => cmp.Compare(a.Title, b.Title));
            DesignTrackingPropertiesOptions.Sort((a, b) => cmp.Compare(a.Title, b.Title));
        }

        /// <summary>
        /// Maps one of the four known identifiers to its title. Any other value throws
        /// ArgumentException, and that exception also escapes from FormatSource.
        /// </summary>
        public static string GetTitle(Guid propertySet)
        {
            if (propertySet == SummaryInformationId) return SummaryInformationTitle;
            if (propertySet == DocumentSummaryInformationId) return DocumentSummaryInformationTitle;
            if (propertySet == DesignTrackingPropertiesId) return DesignTrackingPropertiesTitle;
            if (propertySet == UserDefinedPropertiesId) return UserDefinedPropertiesTitle;
            throw new ArgumentException();
        }

        /// <summary>
        /// First throws InvalidOperationException when a source type has no entry in
        /// SourceTypeOptions. For ItemQuantity it returns "Item QTY".
        /// </summary>
        public static string FormatSourceType(BomSettings.Column.SourceTypes sourceType)
            => SourceTypeOptions.First(o => o.Value == sourceType).Title;

        /// <summary>
        /// Sources other than Property show their option label. A Property source needs both a set
        /// and a name. With the design-tracking set and the name "Part Number", the result is
        /// "iProperty: 'Design Tracking Properties' : 'Part Number'". A missing set or name returns
        /// a fixed error text instead of throwing, but an unknown set identifier still throws from
        /// GetTitle.
        /// </summary>
        public static string FormatSource(BomSettings.Column c)
        {
            if (c.SourceType != BomSettings.Column.SourceTypes.Property)
                return FormatSourceType(c.SourceType) ?? "";
            if (c.PropertySet is null || c.PropertyName is null)
                return $"Invalid PropertySet or PropertyName";
            return $"iProperty: '{GetTitle(c.PropertySet.Value)}' : '{c.PropertyName}'";
        }
    }
}
