namespace CAPS_CMN.EventArgsClasses
{
    /// <summary>
    /// Handles an event that carries an element.
    /// </summary>
    public delegate void ElementHandler(object sender, ElementEventArgs args);
}
