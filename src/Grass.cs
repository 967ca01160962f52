/*
 * Static setup that every subclass shares: derives the plugin URL from the front URL and sets the
 * blob storage password.
 */
using Nsb;
using Nsb.Classes;

namespace FenmeRix;

public class Grass : BelriniaDollops.Dollop
{
  public static string FenmeRixUrl;
  
  static Grass() 
  {
    FenmeRixUrl          = Uri.Join(Dirt.FrontUrl, "wp-content/plugins/fenmerix/");
    Dirt.PluginUrl      = FenmeRixUrl;
    FileBlobBase.Password = "BLOB_PASSWORD_PLACEHOLDER";
  }
}
