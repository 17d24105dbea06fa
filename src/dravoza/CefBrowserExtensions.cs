using CefSharp;
using CefSharp.WinForms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using HtmlAgilityPack;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ixnotia.Util;
using ixnotia.Gui;
using calrator;

namespace dravoza
{
    public static class CefBrowserExtensions
    {
        const string browser_finger_id = "browser_finger_id";
        public static bool SetOnlyProperty(this ChromiumWebBrowser browser, Object attr_val) { return browser.SetProperty("only", attr_val);  }
        public static Object GetOnlyProperty(this ChromiumWebBrowser browser, Object def_val=null) { return browser.GetProperty("only", def_val); }
        public static bool SetProperty(this ChromiumWebBrowser browser, Object attr_name, Object attr_val)
        {
            // 标识只创建一次
            if (browser.Tag == null) browser.Tag = new Hashtable();
            
            // 属性Null和空字符串 过滤
            if(attr_name == null) {
                DebugInfo.WriteRed("SetProperty属性名为空!");
                return false;
            }
            if (attr_name is string && ((string)attr_name == string.Empty))
            {
                DebugInfo.WriteRed("SetProperty属性名为空!");
                return false;
            }
            
            ((Hashtable)browser.Tag)[attr_name] = attr_val;
            return true;
       }
       public static Object GetProperty(this ChromiumWebBrowser browser, Object attr_name, Object def_val=null)
       {
            if (browser.Tag == null) browser.Tag = new Hashtable();

            // 属性Null和空字符串 过滤
            if (attr_name == null) {
                DebugInfo.WriteRed("SetProperty属性名为空!");
                return def_val;
            }

            if (attr_name is string && (attr_name == string.Empty)) {
                DebugInfo.WriteRed("SetProperty属性名为空!");
                return def_val;
            }
            
            Hashtable ht = (Hashtable)browser.Tag;
            if (ht.Contains(attr_name)) return ht[attr_name];
            return def_val;
        }
        public static bool ExistProperty(this ChromiumWebBrowser browser, Object attr_name)
        {
            if (browser.Tag == null) browser.Tag = new Hashtable();
            // 属性Null和空字符串 过滤
            if (attr_name == null) {
                DebugInfo.WriteRed("SetProperty属性名为空!");
                return false;
            }
            if (attr_name is string && (attr_name == string.Empty)) {
                DebugInfo.WriteRed("SetProperty属性名为空!");
                return false;
            }
            if (((Hashtable)browser.Tag).Contains(attr_name)) return true;
            return false;
        }
        public static bool RemoveProperty(this ChromiumWebBrowser browser, Object attr_name)
        {
            if (browser.Tag == null) browser.Tag = new Hashtable();
            // 属性Null和空字符串 过滤
            if (attr_name == null){
                DebugInfo.WriteRed("SetProperty属性名为空!");
                return false;
            }
            if (attr_name is string && (attr_name == string.Empty)){
                DebugInfo.WriteRed("SetProperty属性名为空!");
                return false;
            }
            Hashtable ht = (Hashtable)browser.Tag;
            if (ht.Contains(attr_name)) ht.Remove(attr_name);
            return true;
        }
        public static void PrintUserData(this ChromiumWebBrowser browser)
        {
            if (browser.Tag == null) browser.Tag = new Hashtable();
            Hashtable ht = (Hashtable)browser.Tag;
            foreach (DictionaryEntry de in ht) {
                Console.WriteLine("--> key={0}, value={1}", de.Key, de.Value);
            }
        }
        public static void SetFingerPrint(this ChromiumWebBrowser browser, EBrowserFingerPrint eFingerPrint) { browser.SetProperty(browser_finger_id, eFingerPrint); }
        public static EBrowserFingerPrint GetFingerPrint(this ChromiumWebBrowser browser) { return (EBrowserFingerPrint)browser.GetProperty(browser_finger_id, EBrowserFingerPrint.eBrowserFingerPrint0); }

        
    }
}
