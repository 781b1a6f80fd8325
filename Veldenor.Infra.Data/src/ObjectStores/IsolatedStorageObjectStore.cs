/*
 * Persists lists of objects, one file per element type, in the application's per-user isolated
 * storage under a directory named by the subclass. SaveObjects serializes the whole list with
 * DataContractSerializer and replaces any earlier file. LoadObjects reads it back with the same
 * serializer and the same file name, and returns null when nothing was saved.
 */
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Runtime.Serialization;
using System.IO;

namespace Veldenor.Infra.Data.ObjectStores
{
    public abstract class IsolatedStorageObjectStore : IObjectStore
    {
        private readonly string _storeName;

        protected IsolatedStorageObjectStore(string storeName)
        {
            _storeName = storeName;
        }

        protected void SaveObjects<T>(IList<T> dataList) where T : class
        {
            // Store the object in the isolated storage
            using (IsolatedStorageFile isf = IsolatedStorageFile.GetUserStoreForApplication())
            {
                // Create a directory (store) to hold the data file
                if (!isf.DirectoryExists(_storeName))
                {
                    isf.CreateDirectory(_storeName);
                }

                // Format of the filename is: <TypeName>s.dat
                string typeName = typeof(T).Name + 's';
                // For storeName "Settings" and T = Profile the path is Settings\Profiles.dat, and
                // LoadObjects builds the same name, so the two must stay in step.
                string filename = string.Format("{0}\\{1}.dat", _storeName, typeName);
                // FileMode.Create truncates an existing file, so each save replaces the whole list
                // rather than appending.
                using (IsolatedStorageFileStream isfs = new IsolatedStorageFileStream(filename, System.IO.FileMode.Create, isf))
                {
                    var serializer = new DataContractSerializer(typeof(IList<T>));
                    serializer.WriteObject(isfs, dataList);
                }
            }
        }

        protected IList<T> LoadObjects<T>() where T : class
        {
            IList<T> dataList = null;
            string typeName = typeof(T).Name + 's';
            string filename = string.Format("{0}\\{1}.dat", _storeName, typeName);
            using (IsolatedStorageFile isf = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (isf.FileExists(filename))
                {
                    using (IsolatedStorageFileStream isfs = new IsolatedStorageFileStream(filename, System.IO.FileMode.OpenOrCreate, isf))
                    {
                        // An empty file yields null instead of a deserialization error.
                        if (isfs.Length > 0)
                        {
                            var serializer = new DataContractSerializer(typeof(IList<T>));
                            dataList = serializer.ReadObject(isfs) as IList<T>;
                        }
                    }
                }
            }
            // Null, not an empty list, signals a missing or empty file, so callers must check for
            // it.
            return dataList;
        }

    }
}
