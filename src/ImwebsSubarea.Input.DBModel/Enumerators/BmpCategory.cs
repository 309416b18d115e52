namespace ImwebsSubarea.Input.DBModel
{
    /// <summary>
    ///    Names and ids of the BMP categories (BmpCategoryType seed rows)
    /// </summary>
    public enum BmpCategory
    {
        /// <summary>
        /// Values are stored as ids, so renumbering breaks rows already written.
        /// </summary>
        Reach = 1,
        Structure = 2,
        ArealNonStructural = 3,
    };
}
