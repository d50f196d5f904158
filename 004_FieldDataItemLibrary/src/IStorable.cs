using CommHelpers;

namespace FieldDataItemLibrary
{
    /// <summary>
    /// Contract for items that can be loaded and stored and validated before use.
    /// </summary>
    public interface IStorable
    {
        /// <summary>
        /// Whether this item takes part in a load.
        /// </summary>
        bool IncludeInLoad { get; set; }

        bool IncludeInStore { get; set; }

        BeanMappers BeanMappers { get; }

        BeanKeys BeanKeys { get; }

        /// <summary>
        /// Transforms the object in the given presentation direction.
        /// </summary>
        /// <param name="direc">direction of the transformation</param>
        void controlSofObjectTransform(PresentationDirection direc);

        /// <summary>
        /// Kernel Object validation.
        /// </summary>
        /// <returns>validation issues</returns>
        string dataValidation();
    }
}
