namespace EasyLink.Enum
{
    /// <summary>
    /// The classification of a vendor, stored as its number in VendorCompany.ClassificationID.
    /// </summary>
    public enum VendorClassification
    {
    }
}
