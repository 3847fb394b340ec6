namespace Assets.Scripts.Logical.ControlFlow.CFFunction
{
    /// <summary>
    /// Functions that CFFunctionFactory builds.
    /// </summary>
    public enum CFFunctionType
    {
        RenderCameraToUI,
        UnRenderCameraToUI,
        RoleAnimation,
        AlertGuide,
        VoidDelegate
    }
}
