// Stand-in for the RIA client: entities that track their changes, the entity container that holds
// one entity per identity, and the domain context that loads through its domain client, merges
// the results and submits the changes as a change set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace System.ComponentModel.DataAnnotations
{
    /// <summary>Marks a member whose original value goes back to the server with a change.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RoundtripOriginalAttribute : Attribute
    {
    }
}

namespace System.ServiceModel.Web
{
    /// <summary>Marks an operation that is called with HTTP GET.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class WebGetAttribute : Attribute
    {
    }
}

namespace System.ServiceModel.DomainServices.Client
{
    public enum EntityState
    {
        Detached,
        Unmodified,
        Modified,
        New,
        Deleted,
    }

    [Flags]
    public enum EntitySetOperations
    {
        None = 0,
        Add = 1,
        Edit = 2,
        Remove = 4,
        All = Add | Edit | Remove,
    }

    public enum EntityOperationType
    {
        Insert,
        Update,
        Delete,
    }

    [DataContract]
    public abstract class Entity : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public EntityState EntityState { get; internal set; }

        public virtual object GetIdentity()
        {
            return null;
        }

        protected void ValidateProperty(string propertyName, object value)
        {
            Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = propertyName });
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Called before a data member changes; the change itself is recorded once it is made.</summary>
        protected void RaiseDataMemberChanging(string propertyName)
        {
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            if (EntityState == EntityState.Unmodified)
            {
                EntityState = EntityState.Modified;
            }
            RaisePropertyChanged(propertyName);
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
        }

        internal void CopyDataMembersFrom(Entity source)
        {
            foreach (var property in GetType().GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute))))
            {
                property.SetValue(this, property.GetValue(source));
            }
        }
    }

    public abstract class EntitySet
    {
        internal readonly List<Entity> Entities = new List<Entity>();

        /// <summary>Takes a loaded entity in, unless one of the same identity is here already: then that one stays.</summary>
        internal Entity Merge(Entity loaded)
        {
            var identity = loaded.GetIdentity();
            var present = Entities.FirstOrDefault(e => Equals(e.GetIdentity(), identity));
            if (present != null)
            {
                return present;
            }
            loaded.EntityState = EntityState.Unmodified;
            Entities.Add(loaded);
            return loaded;
        }

        internal void Add(Entity entity)
        {
            entity.EntityState = EntityState.New;
            Entities.Add(entity);
        }

        internal void Remove(Entity entity)
        {
            if (entity.EntityState == EntityState.New)
            {
                Entities.Remove(entity);
                entity.EntityState = EntityState.Detached;
            }
            else
            {
                entity.EntityState = EntityState.Deleted;
            }
        }
    }

    public sealed class EntitySet<T> : EntitySet, IEnumerable<T> where T : Entity
    {
        public IEnumerator<T> GetEnumerator()
        {
            return Entities.Cast<T>().Where(e => e.EntityState != EntityState.Deleted).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, EntitySet> entitySets = new Dictionary<Type, EntitySet>();

        public EntitySet<T> GetEntitySet<T>() where T : Entity
        {
            return (EntitySet<T>)entitySets[typeof(T)];
        }

        internal EntitySet GetEntitySet(Type entityType)
        {
            return entitySets[entityType];
        }

        internal IEnumerable<EntitySet> EntitySets
        {
            get { return entitySets.Values; }
        }

        /// <summary>Every set here takes every operation: the model sets no permissions.</summary>
        protected void CreateEntitySet<T>(EntitySetOperations supportedOperations) where T : Entity
        {
            // The supportedOperations argument is dropped. In RIA Services, adding to, editing in
            // or removing from a set created without that operation throws
            // InvalidOperationException.
            entitySets.Add(typeof(T), new EntitySet<T>());
        }
    }

    public abstract class QueryResult
    {
        internal abstract IEnumerable Results { get; }
    }

    public sealed class QueryResult<T> : QueryResult
    {
        public IEnumerable<T> RootResults { get; set; }

        internal override IEnumerable Results
        {
            get { return RootResults; }
        }
    }

    public sealed class ChangeSetEntry
    {
        public int Id { get; set; }
        public Entity Entity { get; set; }
        public EntityOperationType Operation { get; set; }
    }

    [DataContract(Namespace = "DomainServices")]
    public sealed class DomainServiceFault
    {
        [DataMember]
        public string ErrorMessage { get; set; }
    }

    /// <summary>Runs a domain service's query operations and change sets.</summary>
    public abstract class DomainClient
    {
        /// <summary>
        /// Both calls here have their results ready when they return. RIA's DomainClient works
        /// through Begin and End pairs whose results arrive asynchronously.
        /// </summary>
        public abstract IEnumerable<Entity> Query(string operationName, object[] parameters);

        public abstract IEnumerable<ChangeSetEntry> Submit(IEnumerable<ChangeSetEntry> changeSet);
    }

    public abstract class DomainContext
    {
        private EntityContainer entityContainer;

        protected DomainContext(DomainClient domainClient)
        {
            DomainClient = domainClient;
        }

        public DomainClient DomainClient { get; }

        public EntityContainer EntityContainer
        {
            get { return entityContainer ??= CreateEntityContainer(); }
        }

        protected abstract EntityContainer CreateEntityContainer();

        internal List<Entity> Load(EntitySet entitySet, string operationName, object[] parameters)
        {
            return DomainClient.Query(operationName, parameters).Select(entitySet.Merge).ToList();
        }

        /// <summary>
        /// Sends the added, changed and deleted entities. The server's values (new keys) come back
        /// into the entities and the changes are accepted; a fault leaves them all pending.
        /// </summary>
        public void SubmitChanges()
        {
            // The whole submit, including the server call, is over when this method returns, and
            // nothing is returned. RIA's SubmitChanges instead starts the submit and returns a
            // SubmitOperation that completes later.
            var changes = EntityContainer.EntitySets
                .SelectMany(set => set.Entities.Select(entity => (set, entity)))
                .Where(c => c.entity.EntityState is EntityState.New or EntityState.Modified or EntityState.Deleted)
                .ToList();
            if (changes.Count == 0)
            {
                return;
            }
            var changeSet = changes.Select((c, i) => new ChangeSetEntry
            {
                Id = i,
                Entity = c.entity,
                Operation = c.entity.EntityState == EntityState.New ? EntityOperationType.Insert
                    : c.entity.EntityState == EntityState.Modified ? EntityOperationType.Update : EntityOperationType.Delete,
            }).ToList();
            foreach (var result in DomainClient.Submit(changeSet).Where(r => r.Operation != EntityOperationType.Delete))
            {
                changes[result.Id].entity.CopyDataMembersFrom(result.Entity);
            }
            foreach (var (set, entity) in changes)
            {
                if (entity.EntityState == EntityState.Deleted)
                {
                    set.Entities.Remove(entity);
                    entity.EntityState = EntityState.Detached;
                }
                else
                {
                    entity.EntityState = EntityState.Unmodified;
                }
            }
        }
    }
}
