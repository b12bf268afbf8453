global using Contract = GALBEZO.Model;
