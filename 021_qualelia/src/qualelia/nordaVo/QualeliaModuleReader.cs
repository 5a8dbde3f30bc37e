namespace qualelia.nordaVo
{
	/// <summary>
	/// One module of a recorded file, as QualeliaReader.Modules lists them by module number.
	/// </summary>
	public interface QualeliaModuleReader
	{
	}
}
