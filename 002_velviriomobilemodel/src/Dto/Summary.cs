/*
 * Holds one process-wide VELVIRIOVersion that any code can read or replace.
 */
namespace velvirio.mobile.model.Dto
{
    public static class Summary
    {
      public static VELVIRIOVersion VersionSet { get; set; }
    }
}
