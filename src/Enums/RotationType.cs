namespace Patagames.Ocr.Enums
{
    /// <summary>    
    /// The type of rotation.
    /// </summary>
    public enum RotationType    
    {
        /// <summary>
        /// Rotation by area map
        /// </summary>
        AreaMap = 1,
        /// <summary>
        /// Rotation by shear
        /// </summary>
        Shear = 2,
        /// <summary>
        /// Rotation by sampling
        /// </summary>
        Sampling = 3
    }
}
