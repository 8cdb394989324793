namespace GALRARIX.CommonInterfaces
{
    // A control marked with this keeps its child controls to itself: the helpers that walk a form's
    // controls (StretchForm's mouse hooks, Stretch) do not go into its children.
    public interface ISkipChildControls
    {
    }
}
