/*
 * Reads a hotkey from an ini file in the game's scripts folder and binds it to a handler that
 * toggles world gravity, showing the new state on screen.
 */
using System.Windows.Forms;
using GTA;

public class GravityScript : Script {
	SettingsFile Ini;
	Keys GravityKEY;
	
/// <summary>
/// Starts true, so the first key press turns gravity off.
/// </summary>
bool bGravity = true;
	public GravityScript() {
	
	Ini = SettingsFile.Open(Game.InstallFolder + @"\scripts\lilmcnessy.ini");
		Ini.Load();
		
		// Reads the key "Gravity Key" in section "Gravity", with a default if it is missing
		GravityKEY = Ini.GetValueKey("Gravity Key", "Gravity", Keys.Control | Keys.D3);
		BindKey(GravityKEY, Gravity);
	}

void Gravity()
	{

        // The flag flips before the branch, so each branch applies the new state.
        bGravity = !bGravity;
        if(bGravity)
        {
            World.GravityEnabled = true;
            var x = Player.Character;
            Game.DisplayText("Gravity On");
        }
        else
        {
               var x = Player.Character;
            World.GravityEnabled = false;
            Game.DisplayText("Gravity Off");
        }
	}
}
