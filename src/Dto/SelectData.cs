/*
 * Display name, typed value and metadata for one selectable option. ValueAsObject returns Value
 * untyped for ISelectData consumers.
 */
namespace Dravotra.Utilisateurs.Models.Dto
{
    public class SelectData<T> : ISelectData
    {
        public string DisplayName { get; set; }
        public T Value { get; set; }
        public object ValueAsObject { get => Value; }
        public string Metadata { get; set; }

        public SelectData() { 
        }
    }
}
