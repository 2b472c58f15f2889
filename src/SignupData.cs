/// <summary>
/// Form values that RequestManager posts as the email and nickname fields.
/// </summary>
public class SignupData {

	public string email, nickname;
}
