// log4net reads its configuration (the log4net section of Web.config) when the first logger of this assembly is asked for.
[assembly: log4net.Config.XmlConfigurator(Watch = true)]
