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
                stream.Close();
            }
        }

        public static object[] DeSerialiserFichierObjet(string fileName)
        {
            object[] rResult = null;
            if (string.IsNullOrEmpty(fileName)) return rResult;
            Stream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            IFormatter formatter = new BinaryFormatter();
            try
            {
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

        public static object DeSerialiserUnFichierDansUneClasse1(string fileName)
        {
            object result = null;
            if (string.IsNullOrEmpty(fileName)) return result;


            try
            {
                IFormatter formatter = new BinaryFormatter();
                Stream stream = new FileStream(fileName,
                            FileMode.Open, FileAccess.Read);
                result = formatter.Deserialize(stream);
                stream.Close();
            }
            catch (System.Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
            return result;
        }



    }
}
