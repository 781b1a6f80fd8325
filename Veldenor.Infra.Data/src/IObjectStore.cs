namespace Veldenor.Infra.Data
{
    /// <summary>
    /// A store of objects that an app keeps between runs; the upgrade manager works on its versions.
    /// </summary>
    public interface IObjectStore
    {
    }
}
