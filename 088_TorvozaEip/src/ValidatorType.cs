namespace Torvoza.Eip
{
    /// <summary>
    /// Post comes first, so it is the default zero value of this enum.
    /// </summary>
    public enum ValidatorType
    {
        Post,
        Save,
        // The approval and submit steps that WareLoadOutValidator and ShopReturnBySupplyValidator tell apart.
        Approved,
        Submit,
        // No particular step: ShopLoadInForm.CheckDifferent's default.
        None,
        // Other names of Post and Save (053's WareDeliveryValidator).
        PostValidator = Post,
        SaveValidator = Save
    }
}
