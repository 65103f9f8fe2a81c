/*
 * Stores per-user settings as JSON in a text file under the working directory's cache folder, one
 * file per user number. Read turns a null result into a fresh object, and resets a file stamped on
 * an earlier day to a new object. The reset object keeps only the user id, name and friend-list
 * string. Save stamps the current time before writing.
 */
using QQ.Common;
using System;

namespace QQ.Bussiness
{
    public class Config
    {
        public static QQ.Model.Config Read(int userQQ)
        {
            // The path appends the user number to a fixed name: user 12345 maps to
            // cache\config12345.txt. Save builds the same path from UserId, so both must stay in
            // step.
            string filePath = Environment.CurrentDirectory + "\\cache\\config" + userQQ.ToString() + ".txt";

            QQ.Model.Config config = new QQ.Model.Config();
            string config_json;
            try
            {
                config_json = FileHelper.ReadFromFile(filePath);
                config = Newtonsoft.Json.JsonConvert.DeserializeObject<QQ.Model.Config>(config_json);
            }
            catch
            {

            }

            // A null result, as when the file holds the JSON literal null, gives a fresh object
            // tied to the requested user.
            if (config == null)
            {
                config = new QQ.Model.Config();
                config.UserId = userQQ;
            }
            else
            {
                // Dates are compared by calendar day only, so any save earlier today keeps the
                // full stored object.
                if (config.DtToday.ToString("yyyyMMdd") != DateTime.Now.ToString("yyyyMMdd"))
                {
                    QQ.Model.Config config_today = new QQ.Model.Config();
                    config_today.UserId = userQQ;
                    config_today.UserName = config.UserName;
                    config_today.NotSteelFriendList = config.NotSteelFriendList;

                    config_today.DtToday = DateTime.Now;

                    if (config_today.NotSteelFriendList == null)
                    {
                        config_today.NotSteelFriendList = string.Empty;
                    }                        
                        

                    return config_today;
                }                
            }

            // On both paths that reach here, callers get an empty string rather than null for the
            // friend list.
            if (config.NotSteelFriendList == null)
            {
                config.NotSteelFriendList = string.Empty;
            }                


            return config;
        }


        public static void Save(QQ.Model.Config config)
        {
            string filePath = Environment.CurrentDirectory + "\\cache\\config" + config.UserId.ToString() + ".txt";
            // This stamp is what lets Read treat the file as today's on a later load.
            config.DtToday = DateTime.Now;
            string config_json;
            try
            {
                config_json = Newtonsoft.Json.JsonConvert.SerializeObject(config);
                FileHelper.WriteToFile(filePath, config_json);
            }
            catch
            {
                
            }
        }


    }
}
