/// <summary>
/// A Menu that keeps the signup data; LoginData stays null until something assigns it.
/// </summary>
public class SignupMenu : Menu {

	public SignupData LoginData;
}
