/// <summary>
/// Built with a repository, takes its Id from NextId(); the parameterless constructor leaves Id
/// zero and Repository null.
/// </summary>
public abstract class EntityBase {
	public int Id;
	public Repository Repository;
	public EntityBase(Repository repository) {
		Repository = repository;
		Id = repository.NextId();
	}
	protected EntityBase()
		: base()
	{
	}
}
