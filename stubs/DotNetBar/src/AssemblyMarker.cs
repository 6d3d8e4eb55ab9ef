// placeholder; replaced by the stand-in's code
