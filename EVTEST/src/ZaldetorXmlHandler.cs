/*
 * Reads and writes Default.config, an XML file whose Default root holds a SaveFoler element and a
 * WorkFoler element. The writer saves to the given path, while both readers load from the
 * application base directory, so written values are read back only when path is that directory.
 * All failures are swallowed: a failed write gives no signal, and a failed read returns the base
 * directory.
 */
using System;
using System.Text;
using System.Xml;

namespace EVTEST
{
    public class ZaldetorXmlHandler
    {
        public static void UpdateSaveFolder(string path,string folder)
        {
            try
            {
                // XmlTextWriter creates or truncates the file, so each call rewrites both elements
                // rather than updating just one.
                XmlTextWriter xmlw = new XmlTextWriter(path + "\\Default.config", System.Text.Encoding.UTF8);
                // 开始创建XML说明，即<?xml version="1.0" encoding="utf-8"?>
                xmlw.WriteStartDocument();
                // 开始创建根元素，即<Default></Default>
                xmlw.WriteStartElement("Default");
                // 在根元素下开始创建第1组标签，即<SaveFoler></SaveFoler>
                xmlw.WriteStartElement("SaveFoler", "");
                xmlw.WriteString(folder);
                xmlw.WriteEndElement();  //结束<SaveFoler>
                xmlw.WriteStartElement("WorkFoler", "");
                xmlw.WriteString(path);
                xmlw.WriteEndElement(); //结束<WorkFoler>
                xmlw.WriteEndDocument();//创建XML说明结束
                xmlw.Close();
            }
            catch (Exception ex)
            {
                
            }
            
        }

        public static string GetSaveFolder()
        {
            string retValue = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // With no resolver set, external DTDs and entities referenced by the file are not
                // fetched during Load.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "\\Default.config");
                //指定要提取的节点
                XmlNode node = xmlDoc.SelectSingleNode("Default");
                // A missing Default root makes node null, and the resulting exception is caught,
                // so the base directory is returned.
                XmlNodeList nodes = node.ChildNodes;
                //提取该节点的名称与值
                foreach (XmlNode xn in nodes)
                {
                    // Any non-element child, such as an XML comment, fails this cast and likewise
                    // ends in the base-directory fallback, even if a SaveFoler element follows it.
                    XmlElement xe = (XmlElement)xn;
                    if (xe.Name == "SaveFoler")
                    {
                        retValue = xe.InnerText;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
               
            }
            return retValue;
        }
        /// <summary>
        /// Mirrors GetSaveFolder but returns the WorkFoler text, which UpdateSaveFolder fills from
        /// its path argument.
        /// </summary>
        public static string GetAppFolder()
        {
            string retValue = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "\\Default.config");
                //指定要提取的节点
                XmlNode node = xmlDoc.SelectSingleNode("Default");
                XmlNodeList nodes = node.ChildNodes;
                //提取该节点的名称与值
                foreach (XmlNode xn in nodes)
                {
                    XmlElement xe = (XmlElement)xn;
                    if (xe.Name == "WorkFoler")
                    {
                        retValue = xe.InnerText;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return retValue;
        }
    }
}
