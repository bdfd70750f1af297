global using Logger = TELBELIA.DRTool.Common.Logger;
