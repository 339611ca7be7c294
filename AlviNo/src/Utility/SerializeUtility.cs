/*
 * Serializes objects with DataContractSerializer into Base64 text and reads them back. DeepClone
 * chains the two so the copy shares no references with the source. Both directions build the
 * serializer for the type argument T, so text must be read with the same T it was written with.
 */
namespace AlviNo.Utility
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;

    /// <summary>
    /// 序列化工具类
    /// </summary>
    public static class SerializeUtility
    {
        /// <summary>
        /// 深度克隆对象
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="serializeObj">要克隆的对象</param>
        /// <returns>克隆的对象</returns>
        public static T DeepClone<T>(T serializeObj)
        {
            // The round trip keeps only members the data contract serializes; any others hold
            // their default values in the clone.
            string base64String = SerializeObject<T>(serializeObj);
            return DeserializeObject<T>(base64String);
        }

        /// <summary>
        /// 将对象序列化为Base64编码的字符串。
        /// </summary>
        /// <typeparam name="T">要序列化对象的类型。</typeparam>
        /// <param name="serializeObj">要序列化的对象。</param>
        /// <returns>经过Base64编码的字符串。</returns>
        public static string SerializeObject<T>(T serializeObj)
        {           
            MemoryStream serializeStream = new MemoryStream();
            // The serializer is built for the declared type T. An object whose runtime type
            // differs from T must be a known type of the contract, or WriteObject throws.
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));

            try
            {         
                serializer.WriteObject(serializeStream, serializeObj);
                // ToArray copies the written bytes out before the stream is closed in the finally
                // block.
                return Convert.ToBase64String(serializeStream.ToArray());
            }
            catch
            {
                // Rethrows the original exception unchanged; the finally block still closes the
                // stream.
                throw;
            }
            finally
            {
                serializeStream.Close();
            }
        }

        /// <summary>
        /// 反序列化Base64编码的字符串为对象。
        /// </summary>
        /// <typeparam name="T">要反序列化对象的类型。</typeparam>
        /// <param name="base64String">经Base64编码过的字符串。</param>
        /// <returns>反序列化后的对象。</returns>
        public static T DeserializeObject<T>(string base64String)
        {
            // Invalid Base64 text throws FormatException here, before the try block is entered.
            MemoryStream serializeStream = new MemoryStream(Convert.FromBase64String(base64String));
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));

            try
            {                
                // Deserialization fails if the text was written for a different contract than T.
                return (T)serializer.ReadObject(serializeStream);
            }
            catch
            {
                throw;
            }
            finally
            {
                serializeStream.Close();
            }
        }
    }
}
