namespace Nuclex.Support.Cloning {

  /// <summary>Clones <see cref="System.Object" /> graphs</summary>
  public interface ICloneFactory {

    /// <summary>
    ///   Highspeed cloning method that copies all public and non-public fields of an
    ///   object to create a shallow copy
    /// </summary>
    /// <typeparam name="TCloned">Type of the object to clone</typeparam>
    /// <param name="objectToClone">Object that will be cloned</param>
    /// <returns>A shallow clone of the passed object</returns>
    TCloned ShallowFieldClone<TCloned>(TCloned objectToClone);

    /// <summary>
    ///   Highspeed cloning method that copies all readable and writable public
    ///   properties of an object to create a shallow copy
    /// </summary>
    /// <typeparam name="TCloned">Type of the object to clone</typeparam>
    /// <param name="objectToClone">Object that will be cloned</param>
    /// <returns>A shallow clone of the passed object</returns>
    TCloned ShallowPropertyClone<TCloned>(TCloned objectToClone);

    /// <summary>
    ///   Cloning method that copies all public and non-public field values in an
    ///   object recursively to create a deep copy
    /// </summary>
    /// <typeparam name="TCloned">Type of the object to clone</typeparam>
    /// <param name="objectToClone">Object that will be cloned</param>
    /// <returns>A clone of the passed object</returns>
    TCloned DeepFieldClone<TCloned>(TCloned objectToClone);

    /// <summary>
    ///   Cloning method that copies all readable and writable public property values
    ///   in an object recursively to create a deep copy
    /// </summary>
    /// <typeparam name="TCloned">Type of the object to clone</typeparam>
    /// <param name="objectToClone">Object that will be cloned</param>
    /// <returns>A clone of the passed object</returns>
    TCloned DeepPropertyClone<TCloned>(TCloned objectToClone);

  }

} // namespace Nuclex.Support.Cloning
