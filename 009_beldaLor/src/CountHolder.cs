/// <summary>
/// Holds a total that only code inside this class can change.
/// </summary>
public class CountHolder
{
	private int total;
	public int Total {
		get {
			return total;
		}
		private set {
			total = value;
		}
	}
}
