namespace CAPS_CMN.Utils
{
    /// <summary>
    /// A profile that a ProfileControl's File menu opens, creates and saves.
    /// </summary>
    public abstract class AbstractProfile
    {
        public abstract void New();

        public abstract void Open();

        public abstract void Save();

        public abstract void SaveAs();
    }
}
