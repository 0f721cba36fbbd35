namespace Redis.Data.Common
{
    /// <summary>
    /// Text-keyed pair for drop-down lists whose keys are not integers.
    /// </summary>
    [System.Serializable]
    public class ComboModelstring
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the key.
        /// </summary>
        /// <value>The key.</value>
        public string Key { get; set; }
    }

    /// <summary>
    /// Integer-keyed pair for drop-down lists; use ComboModelstring when keys are text.
    /// Serializable so lists can be cached.
    /// </summary>
    [System.Serializable]
    public class ComboModel
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the key.
        /// </summary>
        /// <value>The key.</value>
        public int Key { get; set; }
    }
}
