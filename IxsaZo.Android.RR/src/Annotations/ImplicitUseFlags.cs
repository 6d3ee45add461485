/*
 * Flag enums whose members combine with bitwise OR. ImplicitUseKindFlags.Default is 1|2|4 = 7,
 * ImplicitUseTargetFlags.Default equals Itself (1), and WithMembers is 1|2 = 3.
 */
namespace IxsaZo.Annotations
{
  [System.FlagsAttribute]
  public enum ImplicitUseKindFlags
  {
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
    Access = 1,
    Assign = 2,
    InstantiatedWithFixedConstructorSignature = 4,
    InstantiatedNoFixedConstructorSignature = 8,
  }

  [System.FlagsAttribute]
  public enum ImplicitUseTargetFlags
  {
    Default = Itself,
    Itself = 1,
    Members = 2,
    WithMembers = Itself | Members
  }
}
