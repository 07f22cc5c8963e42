/*
 * Writes objects to a file with BinaryFormatter and reads them back, showing formatter errors in a
 * warning box instead of throwing. Both readers go through TypesDuJeuDeDonnees, which lets through
 * only this assembly's types, primitives, enums, object, string, decimal, DateTime and arrays of
 * these, so any other type in the file stops the read. The readers return null on an empty name or
 * a caught failure.
 */
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace ALBELOR.Fichiers
{
    public static class Serialisation
    {
        public static void SerialiserObjetFichier(string fileName, params object[] obj)
        {
            if (string.IsNullOrEmpty(fileName))
                return;

            // FileMode.Create overwrites an existing file; the stream opens before the try, so an
            // open failure reaches the caller instead of the box.
            Stream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
            IFormatter formatter = new BinaryFormatter();
            try
            {
                foreach (var item in obj)
                {
                    formatter.Serialize(stream, obj);
                }
            }
            catch (System.Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Closing in finally releases the file even after a caught error.
                stream.Close();
            }
        }

        public static object[] DeSerialiserFichierObjet(string fileName)
        {
            object[] rResult = null;
            if (string.IsNullOrEmpty(fileName)) return rResult;
            Stream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            IFormatter formatter = new BinaryFormatter { Binder = new TypesDuJeuDeDonnees() };
            try
            {
                // The root object must be an object array; any other root raises
                // InvalidCastException, shown below, and null is returned.
                rResult = (object[])formatter.Deserialize(stream);
            }
            catch (System.Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                stream.Close();
            }
            return rResult;
        }

        public static object DeSerialiserUnFichierDansUneClasse(string fileName)
        {
            object result = null;
            if (string.IsNullOrEmpty(fileName)) return result;


            try
            {
                IFormatter formatter = new BinaryFormatter { Binder = new TypesDuJeuDeDonnees() };
                // Here the open is inside the try, so a missing or locked file is also reported in
                // the box and yields null.
                using (Stream stream = new FileStream(fileName,
                            FileMode.Open, FileAccess.Read))
                    result = formatter.Deserialize(stream);
            }
            catch (System.Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
            return result;
        }

        /// <summary>
        /// Un jeu de données ne contient que les classes du programme et des valeurs simples
        /// (nombres, textes, dates) : tout autre type lu dans le fichier est refusé.
        /// </summary>
        private sealed class TypesDuJeuDeDonnees : SerializationBinder
        {
            public override System.Type BindToType(string assemblyName, string typeName)
            {
                System.Type type = System.Type.GetType(typeName + ", " + assemblyName);
                // Framework collections such as List<T> come from another assembly and are
                // refused; Type.GetType returns null for an unresolved name, which is refused too.
                System.Type element = type != null && type.IsArray ? type.GetElementType() : type;
                if (element == null || !(element.Assembly == typeof(Serialisation).Assembly || element.IsPrimitive || element.IsEnum
                                         || element == typeof(object) || element == typeof(string) || element == typeof(decimal) || element == typeof(System.DateTime)))
                    throw new SerializationException("Type refusé dans le jeu de données : " + typeName);
                return type;
            }
        }
    }
}
