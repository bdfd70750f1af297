/*
 * Holds two immutable flags telling whether a setting is a password and whether it is a file
 * password; both default to false.
 */
namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties
{

  public class PasswordPropertyInfo
  {
    public PasswordPropertyInfo(bool isPassword = false, bool isFilePassword = false)
    {

      this.IsPassword = isPassword;
      this.IsFilePassword = isFilePassword;
    }

    public bool IsPassword { get; private set; }

    public bool IsFilePassword { get; private set; }
  }
}
