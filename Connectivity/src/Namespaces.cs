/*
 * Namespaces that the parts name in using directives and that hold nothing the program needs.
 * Each part that names one compiles this file, since an empty namespace is seen only where it is
 * declared.
 */
namespace Agilent.TMFramework.Connectivity.Info { }
namespace Agilent.TMFramework.IoConfiguration { }
namespace Agilent.TMFramework.ApplicationServices { }
namespace Agilent.TMFramework.ApplicationUtilities { }
namespace Agilent.TMFramework.IoUtilities { }
namespace Agilent.TMFramework.Common { }
namespace Agilent.TMFramework.InstrumentIO.RemoteIo.Client { }
namespace Agilent.TMFramework.Connectivity.UserInterface { }
namespace Agilent.TMFramework.Connectivity.ApplicationUtilities { }
namespace Agilent.TMFramework.Connectivity.IoConfiguration { }
namespace Agilent.TMFramework.InstrumentIO { }
namespace Agilent.TMFramework.ApplicationFramework { }
namespace Agilent.TMFramework.DevicesForm { }
namespace Agilent.TMFramework.Common.CustomControls { }
namespace Agilent.TMFramework.Common.ConnectivityCommon { }
namespace Agilent.TMFramework.IoConfiguration.ApplicationInterface { }
namespace Agilent.TMFramework.Visa.ApplicationInterface { }
namespace Agilent.TMFramework.Connectivity.Logic { }
namespace Agilent.TMFramework.ApplicationStructure { }
namespace Agilent.TMFramework.Utilities { }
namespace Agilent.TMFramework.UtilityManagers { }
namespace Agilent.TMFramework.Configuration { }
namespace Agilent.TMFramework.UserInterface { }
